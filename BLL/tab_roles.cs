/*
 * Thin pass-through for role records: every method forwards to one Itab_roles instance from the
 * factory and returns its result without changes.
 */
using Model;
using DALFactory;
using IDAL;
using System.Data;
namespace BLL
{
    public class tab_roles
    {
        private Itab_roles Iroles = DALFactory.FactoryDe.Ftab_roles();

        public int addRole(Model.tab_roles role)
        {
            return Iroles.addRole(role);
        }

        public int deleteRole(int ID)
        {
            return Iroles.deleteRole(ID);
        }

        public int updeatRole(Model.tab_roles role)
        {
            return Iroles.updeatRole(role);
        }

        public System.Data.DataSet getAll(string sql)
        {
            return Iroles.getAllRole(sql);
        }
        /// <summary>
        /// Both strings are handed in order to getAllRoleTwo, which alone decides how they form the
        /// result.
        /// </summary>
        public System.Data.DataSet getAllTwo(string sql1,string sql2)
        {
            return Iroles.getAllRoleTwo(sql1,sql2);
        }
    }
}
