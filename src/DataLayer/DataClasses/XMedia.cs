/*
 * Holds one XMedia row copied from a DataRow without any DBNull checks.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class XMedia
	{
						
		#region private member
		public int AutoID;		//自增编号
		public string MediaCode;		//媒体编码，英文大写，不会重复
		public string MediaName;		//媒体名称，中文，不会重复，英文大写
		public int IsExpire;		//是否暂停，0：正常显示，1：不显示
		#endregion
		
		
		#region Constructors
		public XMedia()
		{
		}	
		/// <summary>
		/// 根据datarow，实例化对象
		/// </summary>
		public XMedia(DataRow dr)
		{
			// A DBNull int column throws, while a DBNull string column becomes "".
			this.AutoID = Convert.ToInt32(dr["AutoID"]);
			this.MediaCode = Convert.ToString(dr["MediaCode"]);
			this.MediaName = Convert.ToString(dr["MediaName"]);
			this.IsExpire = Convert.ToInt32(dr["IsExpire"]);
		}
		#endregion
	}
}
