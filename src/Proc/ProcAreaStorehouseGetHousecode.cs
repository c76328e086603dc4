/*
 * Looks up a warehouse housecode for an area through the GetHousecode stored procedure.
 * Select_GetHousecode never assigns its DataTable, so it always returns null, and its result is
 * written into asp.Housecode instead. That value comes from the first entry of the second element
 * that ExecProcedures returns and stays unchanged when that list is empty. On an execution error
 * the connection is closed and the exception is rethrown.
 */
using Selnotec.www.DatasInfo.Proc.Parameter;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
   public class ProcAreaStorehouseGetHousecode
   {//获取选择产地，有无库存的情况下显示的housecode

       /// <summary>
       /// 获取产地不同 同个款式的houscode
       /// </summary>
       /// <param name="asp"></param>
       /// <returns></returns>
       public static DataTable Select_GetHousecode(Selnotec.www.DatasInfo.Proc.Parameter.ProcAreaStorehouseGetHousecode asp)
       {
           DataTable dtDataTable = null;

           SqlCommand cmd = new SqlCommand("GetHousecode"); 
           cmd.CommandType = CommandType.StoredProcedure;
           cmd = ProcAreaStorehouseGetHousecode_Parameter(asp, cmd); //编辑参数集合
           SqlConns sqlConns = new SqlConns();

           sqlConns.isReadOnly = 1;
           object[] objectsArray = null;
           try
           {
               objectsArray = sqlConns.ExecProcedures(cmd);
           }
           catch
           {
               sqlConns.SqlClose();
               throw;
           }
           sqlConns.SqlClose();
           ArrayList alRecordCount = (ArrayList)objectsArray[1];
           if (alRecordCount.Count > 0) asp.Housecode = Convert.ToString(alRecordCount[0]);

           return dtDataTable;

       }
       #region "编辑参数集合"
       private static SqlCommand ProcAreaStorehouseGetHousecode_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.ProcAreaStorehouseGetHousecode parameter, SqlCommand cmd)
       {
           //'AreaID'
           cmd.Parameters.Add("@AreaID", SqlDbType.NVarChar);
           cmd.Parameters["@AreaID"].Value = parameter.AreaID;
           //'查询库存用的'
           cmd.Parameters.Add("@Housecode", SqlDbType.NVarChar, 20).Direction = ParameterDirection.InputOutput;
           // @Housecode is InputOutput with size 20 and is sent with the current asp.Housecode
           // value; @AreaID above is added as NVarChar with no size given.
           cmd.Parameters["@Housecode"].Value = parameter.Housecode;  
           return cmd;
       }
       #endregion
   }
}
