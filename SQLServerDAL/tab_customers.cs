/*
 * Maps tab_customers rows to SQL statements run by DBunit.SQLAccess. Insert and update build their
 * text from a Model.tab_customers, quoting each field with SqlText.Quote. Delete takes an int id.
 * The two listing methods forward queries written by the caller, one or two at a time.
 */
using System.Data;
using System.Text;
using DBunit;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:tab_customers
    /// </summary>
    public class tab_customers:Itab_customers
	{
   


        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int addCustomer(Model.tab_customers Customer)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tab_customers(");
           
            // The values follow this column order, with customerPwd fifth, and only the last
            // AppendFormat closes the list with ')'.
            strSql.Append("customerName,customerEmail,customerTel,customerAddress,customerPwd,customerCode)");
            strSql.Append(" values (");
            strSql.AppendFormat("'{0}',", SqlText.Quote(Customer.CustomerName));
            strSql.AppendFormat("'{0}',", SqlText.Quote(Customer.CustomerEmail));
            strSql.AppendFormat("'{0}',", SqlText.Quote(Customer.CustomerTel));
            strSql.AppendFormat("'{0}',", SqlText.Quote(Customer.CustomerAddress));
            strSql.AppendFormat("'{0}',", SqlText.Quote(Customer.CustomerPwd));
            strSql.AppendFormat("'{0}')", SqlText.Quote(Customer.CustomerCode));

            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int updeatCustomer(Model.tab_customers Customer)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update tab_customers set ");
            // The update sets only receveName, customerEmail, customerTel, customerAddress and
            // customerCode, so customerName and customerPwd keep their stored values. Each SET
            // item except the last ends with a comma.
            strSql.Append("receveName='" + SqlText.Quote(Customer.ReceveName) + "',");
            strSql.Append("customerEmail='" + SqlText.Quote(Customer.CustomerEmail) + "',");
            strSql.Append("customerTel='" + SqlText.Quote(Customer.CustomerTel) + "',");
            strSql.Append("customerAddress='" + SqlText.Quote(Customer.CustomerAddress) + "',");
            strSql.Append("customerCode='" + SqlText.Quote(Customer.CustomerCode) + "'");
            // Matches one customer by a quoted id, e.g. customerID='8'.
            strSql.Append(" where customerID='" + SqlText.Quote(Customer.CustomerID) + "'");
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int deleteCustomer(int ID)
        {
            
            // ID is appended unquoted, e.g. 8 gives where customerID=8.
            string strSql=@"delete from tab_customers where customerID="+ID;
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql);
            return rows;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet getAllCustomer(string sql)
        {
            // The query runs exactly as given.
            return DBunit.SQLAccess.ExecuteDataSet(sql); 
        }


        /// <summary>
        /// 得到两个条件
        /// </summary>
        public DataSet getAllCustomerTwo(string sql1,string sql2)
        {
            // Both queries go to SQLAccess.ExecuteDataSetTwo, and that method decides how their
            // results share the returned DataSet.
            return DBunit.SQLAccess.ExecuteDataSetTwo(sql1, sql2);
        }
        #endregion  BasicMethod
    }
}
