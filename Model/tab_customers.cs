/*
 * Holds one customer's values. The tests leave ReceveName unset on add, which leaves that column
 * empty, and they supply CustomerID only when updating an existing row.
 */
namespace Model
{
    /// <summary>
    /// 实体类:tab_customers(客户)
    /// </summary>
    public class tab_customers
    {
        public int CustomerID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerTel { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPwd { get; set; }
        public string CustomerCode { get; set; }
        public string ReceveName { get; set; }
    }
}
