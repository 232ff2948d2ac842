/*
 * Holds a product class's name, parent id and content; it has no id property, so callers read the
 * id from the query results.
 */
namespace Model
{
    /// <summary>
    /// 实体类:tab_productClass(产品类型)
    /// </summary>
    public class tab_productClass
    {
        public string ProductClassName { get; set; }
        public int ProductClassParentID { get; set; }
        public string ProductClassContent { get; set; }
    }
}
