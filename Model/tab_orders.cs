/*
 * Holds an order's customer id and Typepost text; OrderID picks the row on update.
 */
namespace Model
{
    /// <summary>
    /// 实体类:tab_orders(订单)
    /// </summary>
    public class tab_orders
    {
        public int OrderID { get; set; }
        public int CustomerID { get; set; }
        public string Typepost { get; set; }
    }
}
