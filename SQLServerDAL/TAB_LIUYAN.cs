/*
 * Reads and writes TAB_LIUYAN rows by building SQL text and passing it to DBunit.SQLAccess. Insert
 * and update take a Model.TAB_LIUYAN and run each field through SqlText.Quote into a quoted
 * literal. Delete builds its statement from an int id, and listing runs whatever query the caller
 * passes. Every method returns what SQLAccess returns.
 */
using System.Data;
using System.Text;
using DBunit;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:TAB_LIUYAN
    /// </summary>
    public class TAB_LIUYAN:ITAB_LIUYAN
	{
   


        #region  BasicMethod



        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int addMessage(Model.TAB_LIUYAN Message)
        {
            // The column list and the value list are matched by position, so a new column needs an
            // entry in both, in the same order, and only the last value closes with ')'.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into TAB_LIUYAN(");
           
            strSql.Append("LIU_TITLE,LIU_CONTENT,LIU_REN,LIU_QQ)");
            strSql.Append(" values (");
            strSql.AppendFormat("'{0}',", SqlText.Quote(Message.LIU_TITLE));
            strSql.AppendFormat("'{0}',", SqlText.Quote(Message.LIU_CONTENT));
            strSql.AppendFormat("'{0}',", SqlText.Quote(Message.LIU_REN));
            strSql.AppendFormat("'{0}')", SqlText.Quote(Message.LIU_QQ));
    
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int updeatMessage(Model.TAB_LIUYAN Message)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update TAB_LIUYAN set ");
            strSql.Append("LIU_TITLE='" + SqlText.Quote(Message.LIU_TITLE) + "',");
            strSql.Append("LIU_CONTENT='" + SqlText.Quote(Message.LIU_CONTENT) + "',");
            strSql.Append("LIU_REN='" + SqlText.Quote(Message.LIU_REN) + "',");
            strSql.Append("LIU_QQ='" + SqlText.Quote(Message.LIU_QQ) + "'");
            // The id is compared as a quoted literal, e.g. LIU_ID='5'. All four columns are
            // overwritten, so null model fields are stored as empty strings.
            strSql.Append(" where LIU_ID='" + SqlText.Quote(Message.LIU_ID) + "'");
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int deleteMessage(int ID)
        {
            
            // An int prints only digits and an optional minus sign, so it is appended unquoted,
            // e.g. ID 7 gives where LIU_ID=7.
            string strSql=@"delete from TAB_LIUYAN where LIU_ID="+ID;
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql);
            return rows;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet getAllMessages(string sql)
        {
            // The caller supplies the whole query, and it reaches SQLAccess.ExecuteDataSet
            // unchanged.
            return DBunit.SQLAccess.ExecuteDataSet(sql);
  
        }

        #endregion  BasicMethod
    }
}
