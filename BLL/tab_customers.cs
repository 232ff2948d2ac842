/*
 * Thin pass-through for customer records: every method forwards to one Itab_customers instance
 * from the factory and returns its result as is, so any validation lies with callers or the data
 * layer.
 */
using Model;
using DALFactory;
using IDAL;
using System.Data;
namespace BLL
{
    public class tab_customers
    {
        private Itab_customers Itab_customer = DALFactory.FactoryDe.Ftab_Customer();

        public int addCustomer(Model.tab_customers Customer)
        {
            return Itab_customer.addCustomer(Customer);
        }

        public int deleteCustomer(int ID)
        {
            return Itab_customer.deleteCustomer(ID);
        }

        public int updeatCustomer(Model.tab_customers Customer)
        {
            return Itab_customer.updeatCustomer(Customer);
        }

        public System.Data.DataSet getAllCustomer(string sql)
        {
            return Itab_customer.getAllCustomer(sql);
        }
        /// <summary>
        /// Passes both query strings, in order, to getAllCustomerTwo; how they combine into one
        /// DataSet is decided there.
        /// </summary>
        public System.Data.DataSet getAllTwoCustomer(string sql1, string sql2)
        {
            return Itab_customer.getAllCustomerTwo(sql1,sql2);
        }
    }
}
