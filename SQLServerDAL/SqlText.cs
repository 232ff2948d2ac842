/*
 * Prepares values for single-quoted SQL literals: null yields an empty string, anything else its
 * ToString text with each ' doubled, so it's becomes it''s.
 */
namespace SQLServerDAL
{
    /// <summary>
    /// SQL文本处理
    /// </summary>
    internal static class SqlText
    {
        /// <summary>
        /// 转义值中的单引号
        /// </summary>
        public static string Quote(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    }
}
