/*
 * Defines the operations on tab_orders rows: add and update take an entity, delete takes an order
 * id, and listing runs caller SQL.
 */
using System.Data;

namespace IDAL
{
    /// <summary>
    /// 数据访问接口:tab_orders(订单表)
    /// </summary>
    public interface Itab_orders
    {
        int addOrders(Model.tab_orders order);
        int deleteOrder(int ID);
        int updeatOrder(Model.tab_orders order);
        DataSet getAllOrder(string sql);
    }
}
