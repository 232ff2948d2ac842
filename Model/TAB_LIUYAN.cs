/*
 * Holds the values of one message; tests set LIU_ID only for updates and read the id back from
 * query results after an add.
 */
namespace Model
{
    /// <summary>
    /// 实体类:TAB_LIUYAN(留言)
    /// </summary>
    public class TAB_LIUYAN
    {
        public int LIU_ID { get; set; }
        public string LIU_TITLE { get; set; }
        public string LIU_CONTENT { get; set; }
        public string LIU_REN { get; set; }
        public string LIU_QQ { get; set; }
    }
}
