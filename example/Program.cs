/*
 * Takes exactly four command-line arguments as a message's title, content, name and QQ and passes
 * each through the SQL screen. Only if all four pass does it store them as one message and print
 * every stored message in id order. Exit code 2 means a wrong argument count, 1 means a refused
 * field and 0 means success.
 */
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace example
{
    /// <summary>
    /// 示例:网页一方的工作。检查输入,添加一条留言,列出所有留言
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.WriteLine("usage: dotnet run --project example -- TITLE CONTENT NAME QQ");
                return 2;
            }
            // This must run before any data call, because the data layer resolves its provider
            // factory through this registry by the name "Npgsql".
            DbProviderFactories.RegisterFactory("Npgsql", NpgsqlFactory.Instance);

            // These labels match args by index and are used only to name a refused field.
            string[] fields = { "title", "content", "name", "QQ" };
            ProcessSqlInjection.SqlFilterHttpModule filter = new ProcessSqlInjection.SqlFilterHttpModule();
            bool safe = true;
            // All four fields are checked before the program quits, so every refused field is
            // reported, not just the first one.
            for (int i = 0; i < fields.Length; i++)
            {
                if (!filter.Safe(args[i]))
                {
                    Console.WriteLine("refused: the " + fields[i] + " holds a forbidden word");
                    safe = false;
                }
            }
            if (!safe)
            {
                return 1;
            }

            BLL.TAB_LIUYAN messages = new BLL.TAB_LIUYAN();
            messages.addMessage(new Model.TAB_LIUYAN { LIU_TITLE = args[0], LIU_CONTENT = args[1], LIU_REN = args[2], LIU_QQ = args[3] });
            // The listing reads Tables[0] of the result, which holds the single query's rows.
            foreach (DataRow row in messages.getAllMessage("select * from TAB_LIUYAN order by LIU_ID").Tables[0].Rows)
            {
                Console.WriteLine("{0}  {1}: {2} ({3}, QQ {4})", row["LIU_ID"], row["LIU_TITLE"], row["LIU_CONTENT"], row["LIU_REN"], row["LIU_QQ"]);
            }
            return 0;
        }
    }
}
