/*
 * Stores and lists tab_productClass rows through DBunit.SQLAccess. addProductClass builds an
 * insert from a Model.tab_productClass, and deleteProductClass removes one productClassID. The
 * update and list methods run SQL written by the caller.
 */
using System.Data;
using System.Text;
using DBunit;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:tab_productClass
    /// </summary>
    public class tab_productClass:Itab_productClass
	{

        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int addProductClass(Model.tab_productClass productClass)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tab_productClass(");

            // Three columns, with the values in the same order. ProductClassParentID is sent as
            // quoted text.
            strSql.Append("productClassName,productClassParentID,productClassContent)");
            strSql.Append(" values (");
            strSql.AppendFormat("'{0}',", SqlText.Quote(productClass.ProductClassName));
            strSql.AppendFormat("'{0}',", SqlText.Quote(productClass.ProductClassParentID));
            strSql.AppendFormat("'{0}')", SqlText.Quote(productClass.ProductClassContent));

            int rows = DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int updeatProductClass(string sql)
        {

            // ToString on a string returns it unchanged, and a null sql throws before execution.
            int rows=DBunit.SQLAccess.ExecuteNonQuery(sql.ToString());
            return rows;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int deleteProductClass(int ID)
        {
            
            // ID is appended unquoted, e.g. 5 gives where productClassID=5.
            string strSql=@"delete from tab_productClass where productClassID="+ID;
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql);
            return rows;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet getAllProductClass(string sql)
        {
            // The query text reaches SQLAccess.ExecuteDataSet unchanged.
            return DBunit.SQLAccess.ExecuteDataSet(sql);
        }

        #endregion  BasicMethod
    }
}
