/*
 * Static helpers list, delete, rename and add rows of the w_ImagesCategory table, each opening a
 * new SqlConn per call. Select returns the whole table, read with the nolock hint, and the write
 * methods return true only when sqlUpdate reports exactly 1.
 */
using System.Web;

//Add
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	public class w_ImagesCategory
	{
        public static DataTable Select()
        {
            SqlConn sql = new SqlConn();
            // The nolock hint reads without waiting on other writers' locks, so the table may
            // include rows that are not yet committed.
            return sql.sqlExecute("SELECT * FROM w_ImagesCategory(nolock)");
        }
        public static bool Delete(int CID)
        {
            SqlConn sql = new SqlConn();
            // CID is an int, so its ToString gives only digits. An unknown CID gives false, and so
            // would any count other than 1.
            return sql.sqlUpdate("DELETE FROM w_ImagesCategory WHERE CID=" + CID.ToString()) == 1 ? true:false;
        }
        public static bool Update(int CID,string CName,string CDesc)
        { 
             SqlConn sql = new SqlConn();
             SqlCommand cmd = new SqlCommand("UPDATE w_ImagesCategory SET CName=@CName,CDesc=@CDesc WHERE CID=@CID");
             // The declared NVarChar sizes of 20 and 100 set the parameter length sent for CName
             // and CDesc.
             cmd.Parameters.Add("@CName", System.Data.SqlDbType.NVarChar, 20).Value = CName;
             cmd.Parameters.Add("@CDesc", System.Data.SqlDbType.NVarChar, 100).Value = CDesc;
             cmd.Parameters.Add("@CID", System.Data.SqlDbType.Int).Value = CID;
            return sql.sqlUpdate(cmd) == 1 ? true : false;
        }
        public static bool Insert(string CName, string CDesc)
        {
            SqlConn sql = new SqlConn();
            // CID is left out of the column list, so it is expected to be filled by the database
            // itself.
            SqlCommand cmd = new SqlCommand("INSERT w_ImagesCategory(CName,CDesc) VALUES (@CName,@CDesc)");
            cmd.Parameters.Add("@CName", System.Data.SqlDbType.NVarChar, 20).Value = CName;
            cmd.Parameters.Add("@CDesc", System.Data.SqlDbType.NVarChar, 100).Value = CDesc;
            return sql.sqlUpdate(cmd) == 1 ? true : false;
        }
    }
}
