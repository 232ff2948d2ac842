/*
 * Holds one order line: the order and product it refers to, the count and the unit price, with
 * OrderDetID selecting the line on update.
 */
namespace Model
{
    /// <summary>
    /// 实体类:tab_orderDets(订单详细)
    /// </summary>
    public class tab_orderDets
    {
        public int OrderDetID { get; set; }
        public int OrderID { get; set; }
        public int ProductID { get; set; }
        public int ProCount { get; set; }
        public decimal ProductUnitPrice { get; set; }
    }
}
