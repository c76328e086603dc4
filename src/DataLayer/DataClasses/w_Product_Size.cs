/*
 * Maps one row of the size table onto public fields, loaded from a DataRow by column name.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 尺码表 实体类映射类（自动生成代码）
    /// </summary>
    public class w_Product_Size
    {
        public int SID;
        public string Mark;
        public string Description;
        public string Url;
        public string Div;
        /// <summary>
        /// 所属类别
        /// </summary>
        public int PCID;
        public int IsQuery;

        /// <summary>
        /// w_Product_Size
        /// </summary>
        public w_Product_Size()
        { }
        /// <param name="dr">w_Product_Size</param>
        public w_Product_Size(DataRow dr)
        {
            // SID, Mark and PCID are read without a DBNull test. A NULL in SID or PCID throws in
            // Convert.ToInt32, and a NULL Mark gives an empty string. A NULL Description, Url or
            // Div leaves that field null, and a NULL IsQuery leaves 0.
            SID = Convert.ToInt32(dr["SID"]);
            Mark = Convert.ToString(dr["Mark"]);
            if (!(dr["Description"] is DBNull))
            {
                Description = Convert.ToString(dr["Description"]);
            }
            if (!(dr["Url"] is DBNull))
            {
                Url = Convert.ToString(dr["Url"]);
            }
            if (!(dr["Div"] is DBNull))
            {
                Div = Convert.ToString(dr["Div"]);
            }
            PCID = Convert.ToInt32(dr["PCID"]);
            if (!(dr["IsQuery"] is DBNull))
            {
                IsQuery = Convert.ToInt32(dr["IsQuery"]);
            }
        }
    }//end class
}
