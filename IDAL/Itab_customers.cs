/*
 * Defines the operations on tab_customers rows: add and update take an entity and delete takes an
 * id; listing runs either one query or two queries together.
 */
using System.Data;

namespace IDAL
{
    /// <summary>
    /// 数据访问接口:tab_customers(客户表)
    /// </summary>
    public interface Itab_customers
    {
        int addCustomer(Model.tab_customers Customer);
        int deleteCustomer(int ID);
        int updeatCustomer(Model.tab_customers Customer);
        DataSet getAllCustomer(string sql);
        DataSet getAllCustomerTwo(string sql1, string sql2);
    }
}
