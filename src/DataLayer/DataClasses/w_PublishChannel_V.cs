/*
 * Holds one pair of a 64-bit row ID and a channel ID as public fields, filled directly from a
 * DataRow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DBOper;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
  public class w_PublishChannel_V 
  {
	#region 构造函数

	public w_PublishChannel_V()
    {
    }
    
    public w_PublishChannel_V(System.Data.DataRow dr)
    {
        // Neither column is checked for DBNull, so a null in either makes Convert throw.
        this.WPVID = System.Convert.ToInt64(dr["WPVID"]);
        this.ChannelID = System.Convert.ToInt32(dr["ChannelID"]);
    }

	#endregion

    #region 字段

    ///<summary>序列号</summary>
    public Int64 WPVID;
    ///<summary>渠道序列号</summary>
    public Int32 ChannelID;    

    #endregion

    }
}
