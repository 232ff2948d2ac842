/*
 * Thin pass-through for news records: each method forwards to one ITAB_NEWS instance from the
 * factory and returns its result unchanged.
 */
using Model;
using DALFactory;
using IDAL;
using System.Data;
namespace BLL
{
    public class TAB_NEWS
    {
        private ITAB_NEWS INews = DALFactory.FactoryDe.FTAB_NEWS();

        public int addNews(Model.TAB_NEWS News)
        {
            return INews.addNews(News);
        }

        public int deleteNews(int ID)
        {
            return INews.deleteNews(ID);
        }

        /// <summary>
        /// Unlike addNews, updates take raw query text rather than a model object.
        /// </summary>
        public int updeatNews(string sql)
        {
            return INews.updeatNews(sql);
        }

        public DataSet getAllNews(string sql)
        {
            return INews.getAllNews(sql);
        }
      

    }
}
