/*
 * Defines the operations on tab_emps rows: add and update take an entity and delete takes an id;
 * listing runs either one query or two.
 */
using System.Data;

namespace IDAL
{
    /// <summary>
    /// 数据访问接口:tab_emps(员工表)
    /// </summary>
    public interface Itab_emps
    {
        int addEmploye(Model.tab_emps Employe);
        int deleteEmploye(int ID);
        int updateEmploye(Model.tab_emps Employe);
        DataSet getAllEmploye(string sql);
        DataSet getAllEmployeTwo(string sql1, string sql2);
    }
}
