/*
 * Maps Model.tab_roles objects to tab_roles rows through DBunit.SQLAccess. Insert and update quote
 * roleName, roleInfo and roleContent with SqlText.Quote. Delete takes an int id, and the two
 * listing methods run queries built by the caller.
 */
using System.Data;
using System.Text;
using DBunit;
using IDAL;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:tab_roles
	/// </summary>
	public class tab_roles:Itab_roles
	{
   


		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int addRole(Model.tab_roles role)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into tab_roles(");

			// The values follow this column order, and only the last one closes the list with ')'.
			strSql.Append("roleName,roleInfo,roleContent)");
			strSql.Append(" values (");
            strSql.AppendFormat("'{0}',", SqlText.Quote(role.RoleName));
            strSql.AppendFormat("'{0}',", SqlText.Quote(role.RoleInfo));
            strSql.AppendFormat("'{0}')", SqlText.Quote(role.RoleContent));
       
			// This SQLAccess is the same DBunit.SQLAccess that the other methods name in full,
			// reached through the using directive.
			int rows=SQLAccess.ExecuteNonQuery(strSql.ToString());
			return rows;
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int updeatRole(Model.tab_roles role)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update tab_roles set ");
            strSql.Append("roleName='" + SqlText.Quote(role.RoleName) + "',");
            strSql.Append("roleInfo='" + SqlText.Quote(role.RoleInfo) + "',");
            strSql.Append("roleContent='" + SqlText.Quote(role.RoleContent) + "'");
           
            // All three columns are overwritten for the row with the quoted id, e.g. roleID='1'.
            strSql.Append(" where roleID='" + SqlText.Quote(role.RoleID) + "'");
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int deleteRole(int ID)
		{
			
            // ID is appended unquoted, e.g. 1 gives where roleID=1.
            string strSql = @"delete from tab_roles where roleID="+ID;
			int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql);
			return rows;
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet getAllRole(string sql)
        {
            return DBunit.SQLAccess.ExecuteDataSet(sql); 
        }


        /// <summary>
        /// Sends two queries to SQLAccess.ExecuteDataSetTwo, which decides how both results are
        /// placed in the returned DataSet.
        /// </summary>
        public DataSet getAllRoleTwo(string sql1,string sql2)
        {
            return DBunit.SQLAccess.ExecuteDataSetTwo(sql1, sql2);
        }

		#endregion  BasicMethod
	}
}
