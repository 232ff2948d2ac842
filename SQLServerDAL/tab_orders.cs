/*
 * Manages tab_orders rows through DBunit.SQLAccess. addOrders and updeatOrder turn a
 * Model.tab_orders into SQL with SqlText.Quote. deleteOrder removes a row by int id, and
 * getAllOrder runs a query built elsewhere.
 */
using System.Data;
using System.Text;
using DBunit;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:tab_orders
    /// </summary>
    public class tab_orders:Itab_orders
	{
   


        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int addOrders(Model.tab_orders order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tab_orders(");
            
                // Only customerID and typepost are written, and this insert supplies no orderID.
                strSql.Append("customerID,typepost)");
                strSql.Append(" values (");
                strSql.AppendFormat("'{0}',", SqlText.Quote(order.CustomerID));
                strSql.AppendFormat("'{0}')", SqlText.Quote(order.Typepost));
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int updeatOrder(Model.tab_orders order)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update tab_orders set ");
            strSql.Append("customerID='" + SqlText.Quote(order.CustomerID) + "',");
            // The last SET item has no trailing comma because the where clause follows directly.
            strSql.Append("typepost='" + SqlText.Quote(order.Typepost) + "'");
            
            // Matches one order by a quoted id, e.g. OrderID 6 gives orderID='6'. Both SET columns
            // are overwritten even when unchanged.
            strSql.Append(" where orderID='" + SqlText.Quote(order.OrderID) + "'");
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int deleteOrder(int ID)
        {
            
            // ID is appended unquoted, e.g. 6 gives where orderID=6.
            string strSql=@"delete from tab_orders where orderID="+ID;
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql);
            return rows;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet getAllOrder(string sql)
        {
            // The caller's query is run as it is.
            return DBunit.SQLAccess.ExecuteDataSet(sql);
        }

        #endregion  BasicMethod
    }
}
