/*
 * Holds a role's name, info and content, with RoleID choosing the row when updating.
 */
namespace Model
{
    /// <summary>
    /// 实体类:tab_roles(角色)
    /// </summary>
    public class tab_roles
    {
        public int RoleID { get; set; }
        public string RoleName { get; set; }
        public string RoleInfo { get; set; }
        public string RoleContent { get; set; }
    }
}
