/*
 * Defines the operations on TAB_NEWS rows: add takes an entity, delete takes an id, and both
 * update and list take SQL text.
 */
using System.Data;

namespace IDAL
{
    /// <summary>
    /// 数据访问接口:TAB_NEWS(新闻表)
    /// </summary>
    public interface ITAB_NEWS
    {
        int addNews(Model.TAB_NEWS News);
        int deleteNews(int ID);
        int updeatNews(string sql);
        DataSet getAllNews(string sql);
    }
}
