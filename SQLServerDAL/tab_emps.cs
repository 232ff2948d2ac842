/*
 * Keeps tab_emps rows in step with Model.tab_emps objects through DBunit.SQLAccess. addEmploye and
 * updateEmploye build SQL with each field quoted by SqlText.Quote. deleteEmploye works from an int
 * id, and the two getAll methods run queries built by the caller.
 */
using System.Data;
using System.Text;
using DBunit;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:tab_emps
    /// </summary>
    public class tab_emps:Itab_emps
	{
   


        #region  BasicMethod



        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int addEmploye(Model.tab_emps Employe)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tab_emps(");
           
            // Three columns and three values, in the same order. RoleID is sent as quoted text
            // like the name and password.
            strSql.Append("empName,empPwd,roleID)");
            strSql.Append(" values (");
            strSql.AppendFormat("'{0}',", SqlText.Quote(Employe.EmpName));
            strSql.AppendFormat("'{0}',", SqlText.Quote(Employe.EmpPwd));
            strSql.AppendFormat("'{0}')", SqlText.Quote(Employe.RoleID));

            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int updateEmploye(Model.tab_emps Employe)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update tab_emps set ");
            // Every column written by the insert is overwritten here, so null model fields become
            // empty strings in the row.
            strSql.Append("empName='" + SqlText.Quote(Employe.EmpName) + "',");
            strSql.Append("empPwd='" + SqlText.Quote(Employe.EmpPwd) + "',");
            strSql.Append("roleID='" + SqlText.Quote(Employe.RoleID) + "'");
       
            
            // The where clause follows the last SET item, which has no trailing comma, e.g. EmpID
            // 4 gives where empID='4'.
            strSql.Append(" where empID='" + SqlText.Quote(Employe.EmpID) + "'");
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int deleteEmploye(int ID)
        {
            
            // ID goes in unquoted, e.g. 4 gives where empID=4.
            string strSql=@"delete from tab_emps where empID="+ID;
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql);
            return rows;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet getAllEmploye(string sql)
        {
           return DBunit.SQLAccess.ExecuteDataSet(sql); 
        }


        /// <summary>
        /// 得到两个条件
        /// </summary>
        public DataSet getAllEmployeTwo(string sql1,string sql2)
        {
            // Both statements are handed to SQLAccess.ExecuteDataSetTwo, which decides how they
            // combine.
            return DBunit.SQLAccess.ExecuteDataSetTwo(sql1, sql2);
        }
        #endregion  BasicMethod
    }
}
