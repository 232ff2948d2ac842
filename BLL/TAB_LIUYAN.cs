/*
 * Thin business-layer pass-through for Model.TAB_LIUYAN records: every method hands its arguments
 * unchanged to one ITAB_LIUYAN instance and returns its result without checks.
 */
using Model;
using DALFactory;
using IDAL;
using System.Data;
namespace BLL
{
    public class TAB_LIUYAN
    {
        /// <summary>
        /// Created by the factory when this object is constructed, then reused for every call.
        /// </summary>
        private ITAB_LIUYAN IMessage = DALFactory.FactoryDe.Ftab_Message();

        public int addMessage(Model.TAB_LIUYAN Message)
        {
            return IMessage.addMessage(Message);
        }

        public int deleteMessage(int ID)
        {
            return IMessage.deleteMessage(ID);
        }

        public int updeatMessage(Model.TAB_LIUYAN Message)
        {
            return IMessage.updeatMessage(Message);
        }

        public System.Data.DataSet getAllMessage(string sql)
        {
            return IMessage.getAllMessages(sql);
        }
    }
}
