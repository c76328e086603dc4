/*
 * Holds one admin function group row as public fields, filled by hand through the empty
 * constructor or from a DataRow.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 后台管理功能组
    /// </summary>
    public class Admin_FunctionGroup
    {
        #region 定义类内公共变量
		
        public int ID;
        public string Function_GroupName;
        public DateTime AddDate;
		
        #endregion

        public Admin_FunctionGroup()
        {
        }

        public Admin_FunctionGroup(DataRow dr)
        {
			
            this.ID = Convert.ToInt32(dr["ID"]);
            // ID is read without a DBNull test, so a null ID throws. For the other two columns, a
            // DBNull leaves the field null or at DateTime.MinValue.
            if (!(dr["Function_GroupName"] is System.DBNull))
			{
            this.Function_GroupName = Convert.ToString(dr["Function_GroupName"]);
			}
            if (!(dr["AddDate"] is System.DBNull))
			{
            this.AddDate = Convert.ToDateTime(dr["AddDate"]);
			}
            
        }
        
        
    }
}
