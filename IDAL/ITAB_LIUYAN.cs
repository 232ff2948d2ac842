/*
 * Defines the operations on TAB_LIUYAN rows: add and update take a whole entity, delete takes an
 * id, and listing runs a query supplied by the caller.
 */
using System.Data;

namespace IDAL
{
    /// <summary>
    /// 数据访问接口:TAB_LIUYAN(留言表)
    /// </summary>
    public interface ITAB_LIUYAN
    {
        int addMessage(Model.TAB_LIUYAN Message);
        int deleteMessage(int ID);
        int updeatMessage(Model.TAB_LIUYAN Message);
        DataSet getAllMessages(string sql);
    }
}
