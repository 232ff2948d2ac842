/*
 * Defines the operations on tab_products rows: add takes an entity, delete takes an id, and both
 * update and list take caller SQL.
 */
using System.Data;

namespace IDAL
{
    /// <summary>
    /// 数据访问接口:tab_Products(产品表)
    /// </summary>
    public interface Itab_Products
    {
        int addProduct(Model.tab_products product);
        int deleteProduct(int ID);
        int updeatProduct(string sql);
        DataSet getAll(string sql);
    }
}
