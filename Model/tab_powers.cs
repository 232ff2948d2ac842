/*
 * Holds a power's name, content, URL and PowerPID; it has no id property, so ids come from the
 * listed rows.
 */
namespace Model
{
    /// <summary>
    /// 实体类:tab_powers(权限)
    /// </summary>
    public class tab_powers
    {
        public string PowerName { get; set; }
        public string PowerContent { get; set; }
        public string PowerUrl { get; set; }
        public int PowerPID { get; set; }
    }
}
