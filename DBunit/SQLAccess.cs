/*
 * Runs raw SQL text against the database named by the "conn" connection-string entry, using
 * whatever provider factory that entry names. Each public call gets its own connection from Open
 * and disposes it before returning. ExecuteNonQuery returns the affected-row count. The two
 * DataSet methods pass one or two queries to Fill, which runs them in order on a single connection
 * and puts each result in a table named by its position.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace DBunit
{
    /// <summary>
    /// 数据库访问类:连接串"conn"及其providerName来自配置文件
    /// </summary>
    public class SQLAccess
    {
        /// <summary>
        /// 执行语句,返回受影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string sql)
        {
            // The connection is already open when it comes back from Open, so the command can run
            // at once; both objects are disposed even if the statement throws.
            using (DbConnection connection = Open())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                // The affected-row count is what callers check: 1 when a statement touches one
                // row, 0 when it matches none.
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询,结果在Tables[0]
        /// </summary>
        public static DataSet ExecuteDataSet(string sql)
        {
            return Fill(sql);
        }

        /// <summary>
        /// 执行两个查询,结果分别在Tables[0]和Tables[1]
        /// </summary>
        public static DataSet ExecuteDataSetTwo(string sql1, string sql2)
        {
            return Fill(sql1, sql2);
        }

        /// <summary>
        /// 打开配置文件中"conn"所指的连接
        /// </summary>
        private static DbConnection Open()
        {
            // The indexer returns null for a missing "conn" entry, and the next line then throws.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["conn"];
            // GetFactory throws unless a factory was registered under this provider name, which
            // the example and the test fixture both do first.
            DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            connection.Open();
            return connection;
        }

        /// <summary>
        /// 每个查询填一个表
        /// </summary>
        private static DataSet Fill(params string[] sqls)
        {
            DataSet ds = new DataSet();
            using (DbConnection connection = Open())
            {
                for (int i = 0; i < sqls.Length; i++)
                {
                    // A new adapter is built for each query from the connection's own factory; its
                    // command is disposed after the fill while the shared connection stays open.
                    using (DbDataAdapter adapter = DbProviderFactories.GetFactory(connection).CreateDataAdapter())
                    using (adapter.SelectCommand = connection.CreateCommand())
                    {
                        adapter.SelectCommand.CommandText = sqls[i];
                        // Tables are named Table0, Table1 and so on by index, so two queries never
                        // merge into one table even when their columns overlap.
                        adapter.Fill(ds, "Table" + i);
                    }
                }
            }
            return ds;
        }
    }
}
