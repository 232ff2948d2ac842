/*
 * Defines the operations on tab_powers rows: add takes an entity, delete takes an id, and both
 * update and list take SQL text.
 */
using System.Data;

namespace IDAL
{
    /// <summary>
    /// 数据访问接口:tab_powers(权限表)
    /// </summary>
    public interface Itab_powers
    {
        int addPower(Model.tab_powers power);
        int deletePower(int ID);
        int updeatPower(string sql);
        DataSet getAllPower(string sql);
    }
}
