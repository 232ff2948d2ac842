/*
 * Holds one employee's name, password and RoleID, with EmpID used to pick the row when updating.
 */
namespace Model
{
    /// <summary>
    /// 实体类:tab_emps(员工)
    /// </summary>
    public class tab_emps
    {
        public int EmpID { get; set; }
        public string EmpName { get; set; }
        public string EmpPwd { get; set; }
        public int RoleID { get; set; }
    }
}
