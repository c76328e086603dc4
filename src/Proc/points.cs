/*
 * Adds points to a user by running ProcBankSetPoints2 with isReadOnly set to 0. It returns the
 * first entry of the output list that comes back, converted to int, or 0 when execution, the read
 * or the conversion fails.
 */
namespace Selnotec.www.DatasInfo.Proc
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using Selnotec.PMethod.Sql;

    public class points
    {
        public static int addUserPoint(int UserID, int points, string Text, string FormCode, double consume)
        {
            int rs = 0;
            SqlCommand cmd = new SqlCommand("[ProcBankSetPoints2]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;
            cmd.Parameters.Add("@points", SqlDbType.Int).Value = points;
            cmd.Parameters.Add("@RelateCode", SqlDbType.NVarChar, 50).Value = FormCode;
            cmd.Parameters.Add("@InputMan", SqlDbType.NVarChar, 20).Value = "";
            cmd.Parameters.Add("@ByPeople", SqlDbType.NVarChar, 20).Value = "";
            cmd.Parameters.Add("@Remark", SqlDbType.NVarChar, 1000).Value = Text;
            cmd.Parameters.Add("@IP", SqlDbType.NVarChar, 20).Value = "";
            cmd.Parameters.Add("@iotype", SqlDbType.Int).Value = 1;
            cmd.Parameters.Add("@consume", SqlDbType.Decimal).Value = consume;
            cmd.Parameters.Add("@pointRate", SqlDbType.Decimal).Value = 1;
            // @rs starts at 0 and is InputOutput, so the procedure can return a value in it.
            cmd.Parameters.Add("@rs", SqlDbType.Int).Value = 0;
            cmd.Parameters["@rs"].Direction = ParameterDirection.InputOutput;
            SqlConns conn = new SqlConns
            {
                isReadOnly = 0
            };
            object[] objArray = null;
            try
            {
                objArray = conn.ExecProcedures(cmd);
            }
            catch
            {
            }
            conn.SqlClose();
            try
            {
                // If execution threw, objArray is null and this line throws into the empty catch,
                // giving 0. A null first entry also gives 0, because rs starts at 0.
                ArrayList list = (ArrayList) objArray[1];
                if (list[0] != null)
                {
                    rs = Convert.ToInt32(list[0]);
                }
                return rs;
            }
            catch
            {
            }
            return 0;
        }
    }
}
