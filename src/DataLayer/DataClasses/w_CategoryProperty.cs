/*
 * Holds one row of the category property table as public fields and fills them from a DataRow by
 * column name. For most fields a column is copied only when it is not DBNull, so a NULL leaves the
 * field at 0 or null.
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
    /// 分类属性表 实体类映射类（自动生成代码）
    /// </summary>
    public class w_CategoryProperty
    {
        public int CPID;
        public int PCID;
        public string CPNameCN;
        public string CPNameEN;
        public string CPDataType;
        public int CPLength;
        public string CPUnit;
        public int CPShowWeight;
        public int CPShowHeight;
        /// <summary>
        /// 0复选钮，1单选钮，2下拉列表
        /// </summary>
        public int CPShowType;
        public string CPDefaultValue;
        public int CPIsValid;
        public int CPOrder;
        public string CPInfo;
        public int CPIsQuery;

        /// <summary>
        /// w_CategoryProperty
        /// </summary>
        public w_CategoryProperty()
        { }
        /// <param name="dr">w_CategoryProperty</param>
        public w_CategoryProperty(DataRow dr)
        {
            // CPID, CPNameCN, CPNameEN, CPDataType and CPLength are read without a DBNull test. A
            // NULL in CPID or CPLength makes Convert.ToInt32 throw. A NULL in the three text
            // columns becomes an empty string, not null as for CPUnit and the other tested
            // strings. A column missing from the row makes the indexer throw.
            CPID = Convert.ToInt32(dr["CPID"]);
            // A NULL PCID leaves the field at 0, so after loading 0 cannot be told apart from
            // NULL. The same holds for every tested int field below.
            if (!(dr["PCID"] is DBNull))
            {
                PCID = Convert.ToInt32(dr["PCID"]);
            }
            CPNameCN = Convert.ToString(dr["CPNameCN"]);
            CPNameEN = Convert.ToString(dr["CPNameEN"]);
            CPDataType = Convert.ToString(dr["CPDataType"]);
            CPLength = Convert.ToInt32(dr["CPLength"]);
            if (!(dr["CPUnit"] is DBNull))
            {
                CPUnit = Convert.ToString(dr["CPUnit"]);
            }
            if (!(dr["CPShowWeight"] is DBNull))
            {
                CPShowWeight = Convert.ToInt32(dr["CPShowWeight"]);
            }
            if (!(dr["CPShowHeight"] is DBNull))
            {
                CPShowHeight = Convert.ToInt32(dr["CPShowHeight"]);
            }
            if (!(dr["CPShowType"] is DBNull))
            {
                CPShowType = Convert.ToInt32(dr["CPShowType"]);
            }
            if (!(dr["CPDefaultValue"] is DBNull))
            {
                CPDefaultValue = Convert.ToString(dr["CPDefaultValue"]);
            }
            if (!(dr["CPIsValid"] is DBNull))
            {
                CPIsValid = Convert.ToInt32(dr["CPIsValid"]);
            }
            if (!(dr["CPOrder"] is DBNull))
            {
                CPOrder = Convert.ToInt32(dr["CPOrder"]);
            }
            if (!(dr["CPInfo"] is DBNull))
            {
                CPInfo = Convert.ToString(dr["CPInfo"]);
            }
            if (!(dr["CPIsQuery"] is DBNull))
            {
                CPIsQuery = Convert.ToInt32(dr["CPIsQuery"]);
            }
        }
    }//end class
}
