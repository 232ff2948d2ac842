/*
 * Thin pass-through for power records: each method forwards to one Itab_powers instance from the
 * factory, with no logic of its own.
 */
using System.Data;
using DALFactory;
using IDAL;
using Model;
namespace BLL
{
    public class tab_powers
    {
        private IDAL.Itab_powers Ipower = DALFactory.FactoryDe.Ftab_powers();

        public int addPower(Model.tab_powers power)
        {
            return Ipower.addPower(power);
        }

        public int deletePower(int ID)
        {
            return Ipower.deletePower(ID);
        }

        /// <summary>
        /// Takes caller-built query text and hands it to updeatPower.
        /// </summary>
        public int updatePower(string sql)
        {
            return Ipower.updeatPower(sql);
        }

        public DataSet getAllPower(string sql)
        {
            return Ipower.getAllPower(sql);
        }
    }
}
