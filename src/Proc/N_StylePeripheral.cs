/*
 * Fetches every result set of the N_StylePeripheral stored procedure for one style ID as a
 * DataSet.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary> * 获取同款商品或套品配套购买商品
    /// 备注说明：本类不包含业务处理逻辑，方法中不准引用业务命名空间中任何数据类型
    /// </summary>
    public  class N_StylePeripheral
    {
        /// <summary>
        /// 获取相关商品
        /// </summary>
        /// <param name="styleId">款号ID</param>
        /// <returns></returns>
        public static DataSet Search(int styleId)
        {
            // Null is returned when the call throws or ao holds no DataSet; exceptions are
            // swallowed and SqlClose runs regardless. Unlike the paged calls, this method reads no
            // returned parameter values.
            DataSet result = null;
            SqlCommand cmd = new SqlCommand("[N_StylePeripheral]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@StyleID", SqlDbType.Int);
            cmd.Parameters["@StyleID"].Value = styleId;
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            object[] ao = null;
            try
            {
                ao = sc.ExecProcedures(cmd);
            }
            catch { }
            sc.SqlClose();
            try
            {
                result = (DataSet)ao[0];
            }
            catch { }

            return result;
        }
    }
}
