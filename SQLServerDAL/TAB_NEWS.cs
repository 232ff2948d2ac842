/*
 * Stores, replaces, removes and lists TAB_NEWS rows through DBunit.SQLAccess. Only addNews and
 * deleteNews build their own SQL; updeatNews and getAllNews run statements written by the caller.
 */
using System.Data;
using System.Text;
using DBunit;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:TAB_NEWS
    /// </summary>
    public class TAB_NEWS:ITAB_NEWS
	{
   


        #region  BasicMethod



        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int addNews(Model.TAB_NEWS News)
        {
            // Every value, NCATE_ID included, is written as a quoted literal after SqlText.Quote,
            // and the values follow the order of the column list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into TAB_NEWS(");
           
            strSql.Append("NEW_NAME,NEW_CONTENT,NEW_IMAGE,NEW_LAIYUAN,NCATE_ID)");
            strSql.Append(" values (");
            strSql.AppendFormat("'{0}',", SqlText.Quote(News.NEW_NAME));
            strSql.AppendFormat("'{0}',", SqlText.Quote(News.NEW_CONTENT));
            strSql.AppendFormat("'{0}',", SqlText.Quote(News.NEW_IMAGE));
            strSql.AppendFormat("'{0}',", SqlText.Quote(News.NEW_LAIYUAN));
            strSql.AppendFormat("'{0}')", SqlText.Quote(News.NCATE_ID));
 
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int updeatNews(string sql)
        {

            // ToString on a string returns the same text, and a null sql throws
            // NullReferenceException before anything is sent.
            int rows=DBunit.SQLAccess.ExecuteNonQuery(sql.ToString());
            return rows;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int deleteNews(int ID)
        {
            
            // ID goes in unquoted, e.g. 12 gives where NEW_ID=12.
            string strSql=@"delete from TAB_NEWS where NEW_ID="+ID;
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql);
            return rows;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet getAllNews(string sql)
        {
            // The query text is passed straight through.
            return DBunit.SQLAccess.ExecuteDataSet(sql);
        }

        #endregion  BasicMethod
    }
}
