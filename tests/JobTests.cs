/*
 * Takes each table's business object through a full add, read, change and delete cycle against the
 * shared database, and makes one check of the input screen. Each test marks its row with a Unique
 * text and finds it again through a lambda that re-runs the list query on every call. Columns
 * after the first are compared with Values. An asserted count of 1 shows that the add, update or
 * delete touched exactly one row, and the final null lookup shows the row is gone.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using static tests.ShopDatabase;

namespace tests
{
    /// <summary>
    /// 每项业务一个测试,如网页一样经BLL、FactoryDe、SQLServerDAL和SQLAccess到数据库
    /// </summary>
    [Collection("shop")]
    public class JobTests
    {
        [Fact]
        public void Products_add_list_update_delete()
        {
            BLL.tab_Products products = new BLL.tab_Products();
            string name = Unique("product");
            // The whole table is queried again on each call, so every assertion sees the database
            // as it is after the step before it, not an old DataSet.
            Func<DataRow> row = () => Find(products.getAll("select * from tab_products"), "productName", name);
            Assert.Equal(1, products.addProduct(new Model.tab_products { ProductName = name, ProductClassID = 2, ProductUnitPrice = 12.5m, ProductCount = 3, ProductImg = "p.png", ProductContent = "soft" }));
            // Values must match both column order and boxed type, because object.Equals treats an
            // int 2 and a long 2 as different, so this also fixes the column types.
            Assert.Equal(new object[] { name, 2, 12.5m, 3, "p.png", "soft" }, Values(row()));
            // The cast unboxes the key, which works only when the column comes back as a 32-bit
            // int.
            int id = (int)row()["productID"];
            // Update takes raw SQL here: the stored count of 3 plus one must read back as 4.
            Assert.Equal(1, products.updeatProduct("update tab_products set productCount = productCount + 1 where productID = " + id));
            Assert.Equal(4, row()["productCount"]);
            Assert.Equal(1, products.deleteProduct(id));
            // Find returns null once no row carries the unique name.
            Assert.Null(row());
        }

        [Fact]
        public void Product_classes_add_list_update_delete()
        {
            BLL.tab_productClass classes = new BLL.tab_productClass();
            string name = Unique("class");
            Func<DataRow> row = () => Find(classes.getAllProductClass("select * from tab_productClass"), "productClassName", name);
            // The parent id of 7 is chosen so that the SQL increment below can be checked as 8.
            Assert.Equal(1, classes.addProductClass(new Model.tab_productClass { ProductClassName = name, ProductClassParentID = 7, ProductClassContent = "toys" }));
            Assert.Equal(new object[] { name, 7, "toys" }, Values(row()));
            int id = (int)row()["productClassID"];
            // The update runs caller SQL keyed by the id read back from the row.
            Assert.Equal(1, classes.updeatProductClass("update tab_productClass set productClassParentID = productClassParentID + 1 where productClassID = " + id));
            Assert.Equal(8, row()["productClassParentID"]);
            Assert.Equal(1, classes.deleteProductClass(id));
            Assert.Null(row());
        }

        [Fact]
        public void News_add_list_update_delete()
        {
            BLL.TAB_NEWS news = new BLL.TAB_NEWS();
            string name = Unique("news");
            Func<DataRow> row = () => Find(news.getAllNews("select * from TAB_NEWS"), "NEW_NAME", name);
            // NCATE_ID starts at 1 so that the SQL update can be checked as 2.
            Assert.Equal(1, news.addNews(new Model.TAB_NEWS { NEW_NAME = name, NEW_CONTENT = "opened", NEW_IMAGE = "n.png", NEW_LAIYUAN = "shop", NCATE_ID = 1 }));
            Assert.Equal(new object[] { name, "opened", "n.png", "shop", 1 }, Values(row()));
            int id = (int)row()["NEW_ID"];
            // The increment is written against NEW_ID, the key read back from the listed row,
            // because the entity has no id field.
            Assert.Equal(1, news.updeatNews("update TAB_NEWS set NCATE_ID = NCATE_ID + 1 where NEW_ID = " + id));
            Assert.Equal(2, row()["NCATE_ID"]);
            Assert.Equal(1, news.deleteNews(id));
            Assert.Null(row());
        }

        [Fact]
        public void Messages_add_list_update_delete()
        {
            BLL.TAB_LIUYAN messages = new BLL.TAB_LIUYAN();
            string title = Unique("message");
            Func<DataRow> row = () => Find(messages.getAllMessage("select * from TAB_LIUYAN"), "LIU_TITLE", title);
            Assert.Equal(1, messages.addMessage(new Model.TAB_LIUYAN { LIU_TITLE = title, LIU_CONTENT = "hi", LIU_REN = "Li", LIU_QQ = "123" }));
            Assert.Equal(new object[] { title, "hi", "Li", "123" }, Values(row()));
            int id = (int)row()["LIU_ID"];
            // This update takes a whole entity keyed by LIU_ID and replaces content, author and
            // QQ; the title is kept so the lookup still finds the row.
            Assert.Equal(1, messages.updeatMessage(new Model.TAB_LIUYAN { LIU_ID = id, LIU_TITLE = title, LIU_CONTENT = "bye", LIU_REN = "Wang", LIU_QQ = "456" }));
            Assert.Equal(new object[] { title, "bye", "Wang", "456" }, Values(row()));
            Assert.Equal(1, messages.deleteMessage(id));
            Assert.Null(row());
        }

        [Fact]
        public void Customers_add_list_update_delete()
        {
            BLL.tab_customers customers = new BLL.tab_customers();
            string name = Unique("customer");
            // Customers are listed with the two-query method, and Find reads only Tables[0], the
            // customer table; the orders land in Tables[1] and are not used.
            Func<DataRow> row = () => Find(customers.getAllTwoCustomer("select * from tab_customers", "select * from tab_orders"), "customerName", name);
            // ReceveName is left unset, and the final DBNull in the expected values shows the
            // column stays empty after the add.
            Assert.Equal(1, customers.addCustomer(new Model.tab_customers { CustomerName = name, CustomerEmail = "a@b.c", CustomerTel = "110", CustomerAddress = "Road 1", CustomerPwd = "pw", CustomerCode = "100000" }));
            Assert.Equal(new object[] { name, "a@b.c", "110", "Road 1", "pw", "100000", DBNull.Value }, Values(row()));
            int id = (int)row()["customerID"];
            // The update entity has no name or password, but the next assertion expects the name
            // and "pw" unchanged, so this update writes only receiver, email, phone, address and
            // code.
            Assert.Equal(1, customers.updeatCustomer(new Model.tab_customers { CustomerID = id, ReceveName = "Zhang", CustomerEmail = "d@e.f", CustomerTel = "120", CustomerAddress = "Road 2", CustomerCode = "200000" }));
            Assert.Equal(new object[] { name, "d@e.f", "120", "Road 2", "pw", "200000", "Zhang" }, Values(row()));
            Assert.Equal(1, customers.deleteCustomer(id));
            Assert.Null(row());
        }

        [Fact]
        public void Employees_add_list_update_delete()
        {
            BLL.tab_emps employees = new BLL.tab_emps();
            string name = Unique("employee");
            // Employees are listed together with roles, and Find reads only the employee table in
            // Tables[0].
            Func<DataRow> row = () => Find(employees.getAllTwoEmploye("select * from tab_emps", "select * from tab_roles"), "empName", name);
            Assert.Equal(1, employees.addEmploye(new Model.tab_emps { EmpName = name, EmpPwd = "pw", RoleID = 1 }));
            Assert.Equal(new object[] { name, "pw", 1 }, Values(row()));
            int id = (int)row()["empID"];
            // Password and RoleID change from "pw" and 1 to "new" and 2, while the name stays so
            // the row can still be found.
            Assert.Equal(1, employees.updeatEmploye(new Model.tab_emps { EmpID = id, EmpName = name, EmpPwd = "new", RoleID = 2 }));
            Assert.Equal(new object[] { name, "new", 2 }, Values(row()));
            Assert.Equal(1, employees.deleteEmploye(id));
            Assert.Null(row());
        }

        [Fact]
        public void Roles_add_list_update_delete()
        {
            BLL.tab_roles roles = new BLL.tab_roles();
            string name = Unique("role");
            // Roles are listed together with powers, and only Tables[0], the roles, is searched.
            Func<DataRow> row = () => Find(roles.getAllTwo("select * from tab_roles", "select * from tab_powers"), "roleName", name);
            Assert.Equal(1, roles.addRole(new Model.tab_roles { RoleName = name, RoleInfo = "info", RoleContent = "all" }));
            Assert.Equal(new object[] { name, "info", "all" }, Values(row()));
            int id = (int)row()["roleID"];
            Assert.Equal(1, roles.updeatRole(new Model.tab_roles { RoleID = id, RoleName = name, RoleInfo = "more", RoleContent = "some" }));
            Assert.Equal(new object[] { name, "more", "some" }, Values(row()));
            Assert.Equal(1, roles.deleteRole(id));
            // After the delete the roles are listed with the one-query getAll, so both list
            // methods are used in this test.
            Assert.Null(Find(roles.getAll("select * from tab_roles"), "roleName", name));
        }

        [Fact]
        public void Powers_add_list_update_delete()
        {
            BLL.tab_powers powers = new BLL.tab_powers();
            string name = Unique("power");
            Func<DataRow> row = () => Find(powers.getAllPower("select * from tab_powers"), "powerName", name);
            // PowerPID starts at 4 so that the SQL increment can be checked as 5.
            Assert.Equal(1, powers.addPower(new Model.tab_powers { PowerName = name, PowerContent = "edit", PowerUrl = "edit.aspx", PowerPID = 4 }));
            Assert.Equal(new object[] { name, "edit", "edit.aspx", 4 }, Values(row()));
            int id = (int)row()["powerID"];
            // This update method is spelled updatePower, unlike the updeat names on the other
            // business objects.
            Assert.Equal(1, powers.updatePower("update tab_powers set powerPID = powerPID + 1 where powerID = " + id));
            Assert.Equal(5, row()["powerPID"]);
            Assert.Equal(1, powers.deletePower(id));
            Assert.Null(row());
        }

        [Fact]
        public void Orders_add_list_update_delete()
        {
            BLL.tab_orders orders = new BLL.tab_orders();
            string post = Unique("post");
            // Orders have no name column, so the unique text goes in typepost and the row is found
            // by it.
            Func<DataRow> row = () => Find(orders.getAllOrder("select * from tab_orders"), "typepost", post);
            Assert.Equal(1, orders.addOrder(new Model.tab_orders { CustomerID = 3, Typepost = post }));
            Assert.Equal(new object[] { 3, post }, Values(row()));
            int id = (int)row()["orderID"];
            // The customer changes from 3 to 4 and the unique Typepost is kept so the row stays
            // findable.
            Assert.Equal(1, orders.updeatOrder(new Model.tab_orders { OrderID = id, CustomerID = 4, Typepost = post }));
            Assert.Equal(new object[] { 4, post }, Values(row()));
            Assert.Equal(1, orders.deleteOrder(id));
            Assert.Null(row());
        }

        [Fact]
        public void Order_details_add_list_update_delete()
        {
            // Order lines need a parent order, so one is created first and its id is found through
            // its unique Typepost.
            BLL.tab_orders orders = new BLL.tab_orders();
            string post = Unique("post");
            orders.addOrder(new Model.tab_orders { CustomerID = 3, Typepost = post });
            int order = (int)Find(orders.getAllOrder("select * from tab_orders"), "typepost", post)["orderID"];
            BLL.tab_orderDets details = new BLL.tab_orderDets();
            // The lines are limited to this order and sorted by orderDetID, so index 0 is the
            // first line added, as long as ids grow in insertion order, which the assertions below
            // require. int.Equals(object) is false for any boxed value that is not an int.
            Func<DataRow[]> rows = () => details.getAllOrderDets("select * from tab_orderDets").Tables[0].Rows.Cast<DataRow>()
                .Where(row => order.Equals(row["orderID"])).OrderBy(row => (int)row["orderDetID"]).ToArray();
            Assert.Equal(1, details.addOrderDets(new Model.tab_orderDets { OrderID = order, ProductID = 5, ProCount = 2, ProductUnitPrice = 9.9m }));
            Assert.Equal(1, details.addOrderDets(new Model.tab_orderDets { OrderID = order, ProductID = 7, ProCount = 1, ProductUnitPrice = 4m }));
            // Values drops orderDetID and leaves the order, product, count and price.
            Assert.Equal(new object[] { order, 5, 2, 9.9m }, Values(rows()[0]));
            int line = (int)rows()[0]["orderDetID"];
            // The first line is rewritten to product 6, count 3 and price 1.5; the second line
            // must stay as it was added.
            Assert.Equal(1, details.updeatOrderDets(new Model.tab_orderDets { OrderDetID = line, OrderID = order, ProductID = 6, ProCount = 3, ProductUnitPrice = 1.5m }));
            Assert.Equal(new[] { new object[] { order, 6, 3, 1.5m }, new object[] { order, 7, 1, 4m } }, rows().Select(Values));
            // Deleting the first line leaves only the second line for this order.
            Assert.Equal(1, details.deleteOrderDets(line));
            Assert.Equal(new[] { new object[] { order, 7, 1, 4m } }, rows().Select(Values));
            // This removes the remaining line and the parent order; these counts are not asserted.
            details.deleteOrderDets((int)rows()[0]["orderDetID"]);
            orders.deleteOrder(order);
        }

        [Fact]
        public void Screen_passes_plain_text_and_fails_sql()
        {
            ProcessSqlInjection.SqlFilterHttpModule filter = new ProcessSqlInjection.SqlFilterHttpModule();
            // Plain words pass, while a statement chained after a semicolon is refused.
            Assert.True(filter.Safe("Nice shop"));
            Assert.False(filter.Safe("1; delete from tab_products"));
        }
    }
}
