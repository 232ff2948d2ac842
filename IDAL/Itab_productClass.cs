/*
 * Defines the operations on tab_productClass rows: add takes an entity, delete takes an id, and
 * update and list each take SQL text from the caller.
 */
using System.Data;

namespace IDAL
{
    /// <summary>
    /// 数据访问接口:tab_productClass(产品类型表)
    /// </summary>
    public interface Itab_productClass
    {
        int addProductClass(Model.tab_productClass productClass);
        int deleteProductClass(int ID);
        int updeatProductClass(string sql);
        DataSet getAllProductClass(string sql);
    }
}
