/*
 * Runs the ClothesCollege_TypeList stored procedure for one page of rows and reports the total
 * back through the parameter object. ClothesCollege_TypeData builds the command with
 * ClothesCollege_Type_Parameter, runs it on a SqlConns instance, closes it, then unpacks the
 * result array.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
  public   class ClothesCollege_TypeList
    {
      /// <summary>
      /// 获取衣服管家类型
      /// </summary>
      /// <param name="asp"></param>
      /// <returns></returns>
      public static DataTable ClothesCollege_TypeData(Parameter.ClothesCollege_TypeList asp)
      {
          // Stays null when the call fails or the result holds no DataSet. Every exception is
          // swallowed, and SqlClose still runs because the first catch lets control fall through.
          DataTable result = null;
          SqlCommand cmd = new SqlCommand("ClothesCollege_TypeList");
          cmd.CommandType = CommandType.StoredProcedure;
          cmd = ClothesCollege_Type_Parameter(asp, cmd);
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
              DataSet ds = (DataSet)ao[0];
              result = ds.Tables[0];

              // ao[1] holds the returned parameter values. Its first entry is taken as the total
              // and written to asp.RecordCount, which stays unchanged if that entry is null.
              System.Collections.ArrayList arDir = (System.Collections.ArrayList)ao[1];
              if (arDir[0] != null)
                  asp.RecordCount = Convert.ToInt32(arDir[0]);
          }
          catch { }

          return result;
      }
      #region----创建参数类Parameter----
      /// <summary>
      /// 创建参数类
      /// </summary>
      /// <param name="parameter"></param>
      /// <param name="cmd"></param>
      /// <returns></returns>
      private static SqlCommand ClothesCollege_Type_Parameter(Parameter.ClothesCollege_TypeList parameter, SqlCommand cmd)
      {
          cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
          cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
          cmd.Parameters.Add("@PageSize", SqlDbType.Int);
          cmd.Parameters["@PageSize"].Value = parameter.PageSize;
          cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
          // @RecordCount is both sent and returned, and it is the only parameter whose value comes
          // back.
          cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
          cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
          cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
          cmd.Parameters["@OrderField"].Value = parameter.OrderField;
          cmd.Parameters.Add("@isDesc", SqlDbType.Int);
          cmd.Parameters["@isDesc"].Value = parameter.isDesc;          

          return cmd;
      }
      #endregion
    }
}
