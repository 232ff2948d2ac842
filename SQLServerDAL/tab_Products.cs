/*
 * Handles tab_products rows through DBunit.SQLAccess. addProduct builds an insert from a
 * Model.tab_products, and deleteProduct targets one productID. updeatProduct and getAll run SQL
 * text from the caller as it is.
 */
using System.Data;
using System.Text;
using DBunit;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:tab_Products
    /// </summary>
    public class tab_Products:Itab_Products
	{

        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int addProduct(Model.tab_products product)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tab_products(");

            // Six columns and six values, in the same order. Whatever type ProductUnitPrice and
            // ProductCount have, they are sent as quoted text like the name and image.
            strSql.Append("productName,productClassID,productUnitPrice,productCount,productImg,productContent)");
            strSql.Append(" values (");
            strSql.AppendFormat("'{0}',", SqlText.Quote(product.ProductName));
            strSql.AppendFormat("'{0}',", SqlText.Quote(product.ProductClassID));
            strSql.AppendFormat("'{0}',", SqlText.Quote(product.ProductUnitPrice));
            strSql.AppendFormat("'{0}',", SqlText.Quote(product.ProductCount));
            strSql.AppendFormat("'{0}',", SqlText.Quote(product.ProductImg));
            strSql.AppendFormat("'{0}')", SqlText.Quote(product.ProductContent));

            int rows = DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int updeatProduct(string sql)
        {

            // A null sql throws at ToString before the database is reached.
            int rows=DBunit.SQLAccess.ExecuteNonQuery(sql.ToString());
            return rows;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int deleteProduct(int ID)
        {
            
            // ID is appended unquoted, e.g. 3 gives where productID=3.
            string strSql=@"delete from tab_products where productID="+ID;
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql);
            return rows;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet getAll(string sql)
        {
            // Runs the caller's query unchanged and returns the resulting DataSet.
            return DBunit.SQLAccess.ExecuteDataSet(sql);
        }

        #endregion  BasicMethod
    }
}
