/*
 * Shared fixture for the "shop" collection: xUnit creates one instance before the tests of every
 * class marked with that collection and runs those tests one at a time. It also supplies the row
 * helpers that the tests import statically.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using Npgsql;
using Xunit;

namespace tests
{
    /// <summary>
    /// 所有测试共用db/start.sh准备的数据库,依次运行;宿主程序的Npgsql登记在此做一次
    /// </summary>
    [CollectionDefinition("shop")]
    public class ShopDatabase : ICollectionFixture<ShopDatabase>
    {
        public ShopDatabase()
        {
            // The data layer looks up its provider factory by name, so the registration has to
            // happen before any test touches the database.
            DbProviderFactories.RegisterFactory("Npgsql", NpgsqlFactory.Instance);
        }

        /// <summary>
        /// 本次测试独有的文本,用来找回自己的行
        /// </summary>
        public static string Unique(string what)
        {
            // The result is the word plus 32 hex digits; for example, Unique("role") gives "role "
            // followed by a new GUID, which keeps each test's rows apart.
            return what + " " + Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Tables[0]中column等于value的那一行,没有则为null
        /// </summary>
        public static DataRow Find(DataSet ds, string column, object value)
        {
            // SingleOrDefault returns null when no row matches and throws if two rows match, which
            // unique values prevent. A DBNull cell never equals the value.
            return ds.Tables[0].Rows.Cast<DataRow>().SingleOrDefault(row => value.Equals(row[column]));
        }

        /// <summary>
        /// 除主键外各列的值
        /// </summary>
        public static object[] Values(DataRow row)
        {
            // The first column is dropped because the tests read the key separately by name; the
            // remaining values stay in column order.
            return row.ItemArray.Skip(1).ToArray();
        }
    }
}
