/*
 * Holds one AreaID and TransferID pair as strings, filled from a DataRow by Convert.ToString
 * without any DBNull check.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 数据
    /// </summary>
    public class AreaTransfer
    {
        		public string AreaID;
        		public string TransferID;
        public AreaTransfer()
        {
        }

		public AreaTransfer(DataRow dr)
		{
			AreaID=Convert.ToString(dr["AreaID"]);
			TransferID=Convert.ToString(dr["TransferID"]);
		}
    }
}
