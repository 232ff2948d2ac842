/*
 * Defines the operations on tab_orderDets rows: add and update take a whole entity, delete takes a
 * line id, and listing runs a query supplied by the caller.
 */
using System.Data;

namespace IDAL
{
    /// <summary>
    /// 数据访问接口:tab_orderDets(订单详细表)
    /// </summary>
    public interface Itab_orderDets
    {
        int addOrderDets(Model.tab_orderDets orderDets);
        int deleteOrderDets(int ID);
        int updateOrderDets(Model.tab_orderDets orderDets);
        DataSet getAllOrderDets(string sql);
    }
}
