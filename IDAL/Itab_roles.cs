/*
 * Defines the operations on tab_roles rows: add and update take an entity and delete takes an id;
 * listing runs either one query or two.
 */
using System.Data;

namespace IDAL
{
    /// <summary>
    /// 数据访问接口:tab_roles(角色表)
    /// </summary>
    public interface Itab_roles
    {
        int addRole(Model.tab_roles role);
        int deleteRole(int ID);
        int updeatRole(Model.tab_roles role);
        DataSet getAllRole(string sql);
        DataSet getAllRoleTwo(string sql1, string sql2);
    }
}
