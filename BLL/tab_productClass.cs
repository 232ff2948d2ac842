/*
 * Thin pass-through for product-class records: one Itab_productClass instance, created by the
 * factory with this object, serves every call and its results are returned unchanged.
 */
using DALFactory;
using IDAL;
using Model;
using System.Data;

namespace BLL
{
    public class tab_productClass
    {
        private Itab_productClass IproductClass =  FactoryDe.Ftab_productClass();
        public int addProductClass(Model.tab_productClass productClass)
        {
            return IproductClass.addProductClass(productClass);
        }

        public int deleteProductClass(int ID)
        {
            return IproductClass.deleteProductClass(ID);
        }

        /// <summary>
        /// Updates come in as query text composed by the caller rather than as a model.
        /// </summary>
        public int updeatProductClass(string sql)
        {
            return IproductClass.updeatProductClass(sql);
        }

        public DataSet getAllProductClass(string sql)
        {
            return IproductClass.getAllProductClass(sql);
        }
      
    }
}
