/*
 * Holds the PACID, PCID and ProductCode values of one row, set directly or read from a DataRow
 * that has those three columns.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class w_ProductsAndCategorys
    {
        /// <summary>
        /// PACID:
        /// </summary>
        public int PACID;

        /// <summary>
        /// PCID:
        /// </summary>
        public int PCID;

        /// <summary>
        /// ProductCode:
        /// </summary>
        public string ProductCode;

        /// <summary>
        /// 空构造函数
        /// </summary>
        public w_ProductsAndCategorys()
        {
        }

        /// <summary>
        /// 通过DataRow构造
        /// </summary>
        public w_ProductsAndCategorys(DataRow dr)
        {
            // Convert.ToInt32 throws InvalidCastException on DBNull, so PACID and PCID must be
            // non-null in the source row; a null ProductCode becomes an empty string.
            this.PACID = Convert.ToInt32(dr["PACID"]);
            this.PCID = Convert.ToInt32(dr["PCID"]);
            this.ProductCode = Convert.ToString(dr["ProductCode"]);
        }

    }
}
