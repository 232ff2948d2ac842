/*
 * Adds, changes, removes and lists tab_powers rows through DBunit.SQLAccess. Only addPower and
 * deletePower build SQL here; updeatPower and getAllPower run text prepared by the caller.
 */
using System.Data;
using System.Text;
using DBunit;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:tab_powers
    /// </summary>
    public class tab_powers:Itab_powers
	{
   


        #region  BasicMethod

      

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int addPower(Model.tab_powers power)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tab_powers(");

            // Four columns and four values, in the same order. powerPID is quoted like the text
            // fields.
            strSql.Append("powerName,powerContent,powerUrl,powerPID)");
            strSql.Append(" values (");
            strSql.AppendFormat("'{0}',", SqlText.Quote(power.PowerName));
            strSql.AppendFormat("'{0}',", SqlText.Quote(power.PowerContent));
            strSql.AppendFormat("'{0}',", SqlText.Quote(power.PowerUrl));
            strSql.AppendFormat("'{0}')", SqlText.Quote(power.PowerPID));
           
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql.ToString());
            return rows;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int updeatPower(string sql)
        {

            // A null sql throws NullReferenceException at ToString before any database call.
            int rows=DBunit.SQLAccess.ExecuteNonQuery(sql.ToString());
            return rows;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int deletePower(int ID)
        {
            
            // ID is appended unquoted, e.g. 9 gives where powerID=9.
            string strSql=@"delete from tab_powers where powerID="+ID;
            int rows=DBunit.SQLAccess.ExecuteNonQuery(strSql);
            return rows;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet getAllPower(string sql)
        {
            // Returns the DataSet for the caller's query unchanged.
            return DBunit.SQLAccess.ExecuteDataSet(sql);
        }

        #endregion  BasicMethod
    }
}
