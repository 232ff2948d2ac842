/*
 * Thin pass-through for product records: each call goes straight to one Itab_Products instance
 * made by the factory at construction, with results returned unchanged.
 */
using System.Data;
using IDAL;
using DALFactory;
using Model;
namespace BLL
{
    public class tab_Products
    {
        private Itab_Products IProducts = FactoryDe.Ftab_Products();

        public int addProduct(Model.tab_products product)
        {
            return IProducts.addProduct(product);
        }

        public int deleteProduct(int ID)
        {
            return IProducts.deleteProduct(ID);
        }

        /// <summary>
        /// Updates are expressed as caller-built query text, not a model.
        /// </summary>
        public int updeatProduct(string sql)
        {
            return IProducts.updeatProduct(sql);
        }

        public DataSet getAll(string sql)
        {
            return IProducts.getAll(sql);
        }
      

    }
}
