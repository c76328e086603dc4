/*
 * Writes new rows into the Customer table from a DataClasses.Customer object. Both Insert
 * overloads build a column list and a matching placeholder list from the non-null properties.
 * ParameterElse then binds an NVarChar parameter for each of those same properties, so the null
 * tests in the three methods must stay identical. Failures show up only as a false return value.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Offers only the two insert methods and the parameter binder they rely on; there are no
    /// select, update or delete methods here.
    /// </summary>
    public class Customer
    {
        #region 插入方法 返回值为bool
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Customer addressee_obj)
        {
            bool rtnResult = true;
            string strSql = "Insert Into Customer ";
            string strSqlA = "";
            string strSqlB = "";
            if (null != addressee_obj.Addressee_)
            {
                if (strSqlA != "") { strSqlA += ",Addressee"; strSqlB += ",@Addressee"; } else { strSqlA = "Addressee"; strSqlB = "@Addressee"; }
            }
            if (null != addressee_obj.Province)
            {
                if (strSqlA != "") { strSqlA += ",Province"; strSqlB += ",@Province"; } else { strSqlA = "Province"; strSqlB = "@Province"; }
            }
            if (null != addressee_obj.City)
            {
                if (strSqlA != "") { strSqlA += ",City"; strSqlB += ",@City"; } else { strSqlA = "City"; strSqlB = "@City"; }
            }
            if (null != addressee_obj.Area)
            {
                if (strSqlA != "") { strSqlA += ",Area"; strSqlB += ",@Area"; } else { strSqlA = "Area"; strSqlB = "@Area"; }
            }
            if (null != addressee_obj.Address)
            {
                if (strSqlA != "") { strSqlA += ",Address"; strSqlB += ",@Address"; } else { strSqlA = "Address"; strSqlB = "@Address"; }
            }
            if (null != addressee_obj.Postalcode)
            {
                if (strSqlA != "") { strSqlA += ",Postalcode"; strSqlB += ",@Postalcode"; } else { strSqlA = "Postalcode"; strSqlB = "@Postalcode"; }
            }
            if (null != addressee_obj.Phone)
            {
                if (strSqlA != "") { strSqlA += ",Phone"; strSqlB += ",@Phone"; } else { strSqlA = "Phone"; strSqlB = "@Phone"; }
            }
            if (null != addressee_obj.MobilePhone)
            {
                if (strSqlA != "") { strSqlA += ",MobilePhone"; strSqlB += ",@MobilePhone"; } else { strSqlA = "MobilePhone"; strSqlB = "@MobilePhone"; }
            }

            strSql = strSql + " (" + strSqlA + ")";
            strSql = strSql + " Values (" + strSqlB + ")";
            SqlCommand cmd = new SqlCommand(strSql);
            // ParameterElse must supply a parameter for every placeholder written to strSqlB
            // above, and repeats the same null checks to do so.
            cmd = ParameterElse(cmd, addressee_obj);
            // Any exception from creating SqlConn or running sqlUpdate is caught and becomes
            // false. The affected-row count is discarded, and the return value gives no detail
            // about which failure happened.
            try
            {
                SqlConn sql = new SqlConn();
                sql.sqlUpdate(cmd);
            }
            catch { rtnResult = false; }
            return rtnResult;
        }

        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Customer addressee_obj, bool isRowlock)
        {
            bool rtnResult = true;
            string strSql = "Insert Into Customer ";
            if (isRowlock)
            {
                strSql += " WITH (ROWLOCK)";
            }
            string strSqlA = "";
            string strSqlB = "";
            if (null != addressee_obj.Addressee_)
            {
                if (strSqlA != "") { strSqlA += ",Addressee"; strSqlB += ",@Addressee"; } else { strSqlA = "Addressee"; strSqlB = "@Addressee"; }
            }
            if (null != addressee_obj.Province)
            {
                if (strSqlA != "") { strSqlA += ",Province"; strSqlB += ",@Province"; } else { strSqlA = "Province"; strSqlB = "@Province"; }
            }
            if (null != addressee_obj.City)
            {
                if (strSqlA != "") { strSqlA += ",City"; strSqlB += ",@City"; } else { strSqlA = "City"; strSqlB = "@City"; }
            }
            if (null != addressee_obj.Area)
            {
                if (strSqlA != "") { strSqlA += ",Area"; strSqlB += ",@Area"; } else { strSqlA = "Area"; strSqlB = "@Area"; }
            }
            if (null != addressee_obj.Address)
            {
                if (strSqlA != "") { strSqlA += ",Address"; strSqlB += ",@Address"; } else { strSqlA = "Address"; strSqlB = "@Address"; }
            }
            if (null != addressee_obj.Postalcode)
            {
                if (strSqlA != "") { strSqlA += ",Postalcode"; strSqlB += ",@Postalcode"; } else { strSqlA = "Postalcode"; strSqlB = "@Postalcode"; }
            }
            if (null != addressee_obj.Phone)
            {
                if (strSqlA != "") { strSqlA += ",Phone"; strSqlB += ",@Phone"; } else { strSqlA = "Phone"; strSqlB = "@Phone"; }
            }
            if (null != addressee_obj.MobilePhone)
            {
                if (strSqlA != "") { strSqlA += ",MobilePhone"; strSqlB += ",@MobilePhone"; } else { strSqlA = "MobilePhone"; strSqlB = "@MobilePhone"; }
            }

            strSql = strSql + " (" + strSqlA + ")";
            strSql = strSql + " Values (" + strSqlB + ")";
            SqlCommand cmd = new SqlCommand(strSql);
            cmd = ParameterElse(cmd, addressee_obj);
            try
            {
                SqlConn sql = new SqlConn();
                sql.sqlUpdate(cmd);
            }
            catch { rtnResult = false; }
            return rtnResult;
        }
        #endregion

        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Customer addressee_obj)
        {
            if (null != addressee_obj.Addressee_)
            {
                cmd.Parameters.AddWithValue("@Addressee", addressee_obj.Addressee_);
                cmd.Parameters["@Addressee"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (null != addressee_obj.Province)
            {
                cmd.Parameters.AddWithValue("@Province", addressee_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (null != addressee_obj.City)
            {
                cmd.Parameters.AddWithValue("@City", addressee_obj.City);
                cmd.Parameters["@City"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (null != addressee_obj.Area)
            {
                cmd.Parameters.AddWithValue("@Area", addressee_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (null != addressee_obj.Address)
            {
                cmd.Parameters.AddWithValue("@Address", addressee_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (null != addressee_obj.Postalcode)
            {
                cmd.Parameters.AddWithValue("@Postalcode", addressee_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (null != addressee_obj.Phone)
            {
                cmd.Parameters.AddWithValue("@Phone", addressee_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (null != addressee_obj.MobilePhone)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", addressee_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            return cmd;
        }
    }
}
