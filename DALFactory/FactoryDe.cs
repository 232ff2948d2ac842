/*
 * Builds data-access objects by reflection. The "DAL" app setting names an assembly, and each
 * method loads it, creates the class named setting + "." + table class name, and casts it to the
 * matching IDAL interface, so callers depend only on the interfaces.
 */
using System.Reflection;
using System.Configuration;
namespace DALFactory
{/// <summary>
/// 工厂类
/// </summary>
public class FactoryDe
{
/// <summary>
/// Read once when the type is first used, so later changes to the setting are not seen. It serves
/// as both the assembly name and the namespace prefix; for example, "SqlDal" gives
/// "SqlDal.tab_Products".
/// </summary>
private static readonly string path = ConfigurationManager.AppSettings["DAL"];

//返回产品表
public static IDAL.Itab_Products Ftab_Products()
{
string name = path + ".tab_Products";
// CreateInstance returns null when no type has this exact, case-sensitive name, and the method
// then returns null.
object objName = Assembly.Load(path).CreateInstance(name);
return (IDAL.Itab_Products)objName;
}

//返回产品类型表
public static IDAL.Itab_productClass Ftab_productClass()
{
string name = path + ".tab_productClass";
object objName = Assembly.Load(path).CreateInstance(name);
return (IDAL.Itab_productClass)objName;
}

//返回新闻表
public static IDAL.ITAB_NEWS FTAB_NEWS()
{
string name = path + ".TAB_NEWS";
object objName = Assembly.Load(path).CreateInstance(name);
return (IDAL.ITAB_NEWS)objName;
}

//返回权限表
public static IDAL.Itab_powers Ftab_powers()
{
string name = path + ".tab_powers";
object objName = Assembly.Load(path).CreateInstance(name);
return (IDAL.Itab_powers)objName;
}
//返回角色表
public static IDAL.Itab_roles Ftab_roles()
{
string name = path + ".tab_roles";
object objName = Assembly.Load(path).CreateInstance(name);
return (IDAL.Itab_roles)objName;
}
//返回员工表
public static IDAL.Itab_emps Ftab_Employe()
{
string name = path + ".tab_emps";
object objName = Assembly.Load(path).CreateInstance(name);
return (IDAL.Itab_emps)objName;
}
//返回客户表
public static IDAL.Itab_customers Ftab_Customer()
{
string name = path + ".tab_customers";
object objName = Assembly.Load(path).CreateInstance(name);
return (IDAL.Itab_customers)objName;
}
//返回留言表
public static IDAL.ITAB_LIUYAN Ftab_Message()//建立访问留言表数据库的操作类的接口
{
string name = path + ".TAB_LIUYAN";//类的完整名称
object objName = Assembly.Load(path).CreateInstance(name);
return (IDAL.ITAB_LIUYAN)objName;
}
//返回订单表
public static IDAL.Itab_orders Ftab_Orders()
{
string name = path + ".tab_orders";
object objName = Assembly.Load(path).CreateInstance(name);
return (IDAL.Itab_orders)objName;
}

//返回订单详细表
public static IDAL.Itab_orderDets Ftab_OrderDets()
{
string name = path + ".tab_orderDets";
object objName = Assembly.Load(path).CreateInstance(name);
// If the type exists but does not implement the interface, this cast throws InvalidCastException.
return (IDAL.Itab_orderDets)objName;
}
}
}
