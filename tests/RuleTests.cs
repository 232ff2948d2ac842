/*
 * Checks the behaviour the business methods rely on: apostrophes are stored unchanged, two queries
 * give two separate tables, the screen's verdicts on sample text, and a zero count for ids that do
 * not exist.
 */
using System.Data;
using Xunit;
using static tests.ShopDatabase;

namespace tests
{
    /// <summary>
    /// 业务所依赖的规则
    /// </summary>
    [Collection("shop")]
    public class RuleTests
    {
        [Fact]
        public void Apostrophes_are_stored_and_read_back_unchanged()
        {
            BLL.TAB_LIUYAN messages = new BLL.TAB_LIUYAN();
            // The unique title itself contains apostrophes, so finding the row again also proves
            // the title was stored unchanged.
            string title = Unique("O'Brien's");
            messages.addMessage(new Model.TAB_LIUYAN { LIU_TITLE = title, LIU_CONTENT = "it's 'fine'" });
            DataRow row = Find(messages.getAllMessage("select * from TAB_LIUYAN"), "LIU_TITLE", title);
            Assert.Equal("it's 'fine'", row["LIU_CONTENT"]);
            int id = (int)row["LIU_ID"];
            // Content made of two apostrophes must come back as exactly two.
            messages.updeatMessage(new Model.TAB_LIUYAN { LIU_ID = id, LIU_TITLE = title, LIU_CONTENT = "''" });
            Assert.Equal("''", Find(messages.getAllMessage("select * from TAB_LIUYAN"), "LIU_TITLE", title)["LIU_CONTENT"]);
            messages.deleteMessage(id);
        }

        [Fact]
        public void Two_queries_give_two_separate_tables()
        {
            // Both queries fill one DataSet, and because each table gets its own name their
            // columns are not merged.
            DataSet ds = new BLL.tab_roles().getAllTwo("select * from tab_roles", "select * from tab_emps");
            Assert.Equal(2, ds.Tables.Count);
            Assert.True(ds.Tables[0].Columns.Contains("roleName"));
            Assert.False(ds.Tables[0].Columns.Contains("empName"));
            Assert.True(ds.Tables[1].Columns.Contains("empName"));
            Assert.False(ds.Tables[1].Columns.Contains("roleName"));
        }

        [Fact]
        public void Screen_matches_inside_words_in_any_case_and_passes_empty_text()
        {
            ProcessSqlInjection.SqlFilterHttpModule filter = new ProcessSqlInjection.SqlFilterHttpModule();
            // These ordinary samples are refused and empty text passes. The example program
            // screens every input this way, so a name such as "Li's" is refused there even though
            // the store keeps apostrophes intact.
            Assert.False(filter.Safe("word"));
            Assert.False(filter.Safe("Li's"));
            Assert.False(filter.Safe("SELECT it"));
            Assert.False(filter.Safe("Order"));
            Assert.True(filter.Safe(""));
        }

        [Fact]
        public void Update_or_delete_of_a_missing_id_returns_zero()
        {
            // An id of -1 matches no row, so the affected-row count is 0 and no exception is
            // raised.
            Assert.Equal(0, new BLL.tab_Products().deleteProduct(-1));
            Assert.Equal(0, new BLL.tab_customers().updeatCustomer(new Model.tab_customers { CustomerID = -1 }));
        }
    }
}
