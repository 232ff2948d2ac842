/*
 * Thin pass-through for order records: each method delegates to one Itab_orders instance from the
 * factory and returns its int or DataSet result unchanged.
 */
using Model;
using DALFactory;
using IDAL;
using System.Data;
namespace BLL
{
   public class tab_orders
    {
        private Itab_orders Itab_Order = DALFactory.FactoryDe.Ftab_Orders();

        /// <summary>
        /// Delegates to addOrders on the data-access interface.
        /// </summary>
        public int addOrder(Model.tab_orders order)
        {
            return Itab_Order.addOrders(order);
        }

        public int deleteOrder(int ID)
        {
            return Itab_Order.deleteOrder(ID);
        }

        public int updeatOrder(Model.tab_orders order)
        {
            return Itab_Order.updeatOrder(order);
        }

        public System.Data.DataSet getAllOrder(string sql)
        {
            return Itab_Order.getAllOrder(sql);
        }
    }
}
