/*
 * Holds a news item's values without any id property, so callers read NEW_ID from the listed rows
 * before they update or delete.
 */
namespace Model
{
    /// <summary>
    /// 实体类:TAB_NEWS(新闻)
    /// </summary>
    public class TAB_NEWS
    {
        public string NEW_NAME { get; set; }
        public string NEW_CONTENT { get; set; }
        public string NEW_IMAGE { get; set; }
        public string NEW_LAIYUAN { get; set; }
        public int NCATE_ID { get; set; }
    }
}
