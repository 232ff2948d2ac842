/*
 * Thin pass-through for employee records: each method calls one Itab_emps instance obtained from
 * the factory when this object is built, returning its result unchanged.
 */
using Model;
using DALFactory;
using IDAL;
using System.Data;
namespace BLL
{
    public class tab_emps
    {
        private IDAL.Itab_emps IEmploye = DALFactory.FactoryDe.Ftab_Employe();
        public int addEmploye(Model.tab_emps Employe)
        {
            return IEmploye.addEmploye(Employe);
        }

        public int deleteEmploye(int ID)
        {
            return IEmploye.deleteEmploye(ID);
        }

        public int updeatEmploye(Model.tab_emps Employe)
        {
            return IEmploye.updateEmploye(Employe);
        }

        public System.Data.DataSet getAllEmploye(string sql)
        {
            return IEmploye.getAllEmploye(sql);
        }
        /// <summary>
        /// Both query strings go, in the same order, to getAllEmployeTwo, which decides how they
        /// fill the returned DataSet.
        /// </summary>
        public System.Data.DataSet getAllTwoEmploye(string sql1, string sql2)
        {
            return IEmploye.getAllEmployeTwo(sql1,sql2);
        }
    }
}
