/*
 * Thin pass-through for order-detail records: add, delete, update and query each forward unchanged
 * to one Itab_orderDets instance from the factory.
 */
using System.Data;
using Model;
using IDAL;
using DALFactory;
namespace BLL
{
   public class tab_orderDets
    {
        /// <summary>
        /// Set once per instance; all four methods share this data-access object.
        /// </summary>
        private Itab_orderDets Itab_OrderDets = DALFactory.FactoryDe.Ftab_OrderDets();

        public int addOrderDets(Model.tab_orderDets OrderDets)
        {
            return Itab_OrderDets.addOrderDets(OrderDets);
        }

        public int deleteOrderDets(int ID)
        {
            return Itab_OrderDets.deleteOrderDets(ID);
        }

        public int updeatOrderDets(Model.tab_orderDets OrderDets)
        {
            return Itab_OrderDets.updateOrderDets(OrderDets);
        }

        /// <summary>
        /// The query text is passed through without inspection.
        /// </summary>
        public System.Data.DataSet getAllOrderDets(string sql)
        {
            return Itab_OrderDets.getAllOrderDets(sql);
        }
    }
}
