/*
 * Holds a product's name, class id, unit price, stock count, image and content; it has no id
 * property, so the key comes from the listed rows.
 */
namespace Model
{
    /// <summary>
    /// 实体类:tab_products(产品)
    /// </summary>
    public class tab_products
    {
        public string ProductName { get; set; }
        public int ProductClassID { get; set; }
        public decimal ProductUnitPrice { get; set; }
        public int ProductCount { get; set; }
        public string ProductImg { get; set; }
        public string ProductContent { get; set; }
    }
}
