/*
 * Writes and reads tab_orderDets rows, which hold orderID, productID, proCount and
 * productUnitPrice, through DBunit.SQLAccess. The class is internal, so only code in this assembly
 * can create it. Insert and update quote every model field with SqlText.Quote, while delete takes
 * an int id and listing takes a raw query.
 */
using System.Data;
using System.Text;
using DBunit;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:tab_orderDets
    /// </summary>
    internal class tab_orderDets:Itab_orderDets
    {
   


        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int addOrderDets(Model.tab_orderDets orderDets)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tab_orderDets(");
           
            // Four columns and four values, in the same order. The ids, the count and the price
            // all travel as quoted text.
            strSql.Append("orderID,productID,proCount,productUnitPrice)");
            strSql.Append(" values (");
            strSql.AppendFormat("'{0}',", SqlText.Quote(orderDets.OrderID));
            strSql.AppendFormat("'{0}',", SqlText.Quote(orderDets.ProductID));
            strSql.AppendFormat("'{0}',", SqlText.Quote(orderDets.ProCount));
            strSql.AppendFormat("'{0}')", SqlText.Quote(orderDets.ProductUnitPrice));
          
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int updateOrderDets(Model.tab_orderDets orderDets)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update tab_orderDets set ");
            // orderID is not in the SET list, so a detail row keeps its order and only product,
            // count and price change.
            strSql.Append("productID='" + SqlText.Quote(orderDets.ProductID) + "',");
            strSql.Append("proCount='" + SqlText.Quote(orderDets.ProCount) + "',");
            strSql.Append("productUnitPrice='" + SqlText.Quote(orderDets.ProductUnitPrice) + "'");
     
            
            // The row is chosen by a quoted orderDetID, e.g. orderDetID='2'.
            strSql.Append(" where orderDetID='" + SqlText.Quote(orderDets.OrderDetID) + "'");
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int deleteOrderDets(int ID)
        {
            
            // ID is appended unquoted, e.g. 2 gives where orderDetID=2.
            string strSql=@"delete from tab_orderDets where orderDetID="+ID;
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql);
            return rows;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet getAllOrderDets(string sql)
        {
            return DBunit.SQLAccess.ExecuteDataSet(sql);
        }

        #endregion  BasicMethod
    }
}
