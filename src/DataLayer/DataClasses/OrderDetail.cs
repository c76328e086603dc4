/*
 * Holds one order line as public fields. The DataRow constructor fills it from a query row, and
 * the parameterless constructor leaves every field at its default. Only some columns are checked
 * for DBNull; the rest are converted directly.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Web;
using Selnotec.PMethod.DB;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.DataLayer.DataMap;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.DataLayer.DBOper.DataMap;
using Selnotec.www.DatasInfo.DataLayer.EntityInfo;
using Selnotec.www.DatasInfo.Proc;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class OrderDetail
    {
        public long FormCode;
        public string ProductCode;
        public string ProductName;
        public string Unit;
        public int OrderAmount;
        public double SellPrice;
        public int PremiumID;
        public string Size;
        public string SuitCode;
        public int SuitRowNo;
        public int AfterSales;
        public int ReturnsNum;
        public int DistributeAmount;
        public double Discount;

        /// <summary>
        /// LineId and the fields below it are not read by the DataRow constructor. They stay 0 or
        /// null unless a caller sets them.
        /// </summary>
        public int LineId;

        public string PromotionId;
        public string PromotionName;
        public string CateIds;
        public string SpecialOfferType;

        public int Points;

        public int IsLargess;

        public int IsSpecial;

        public int IsShortInSize;

        public int PresentPoint;
        /// <summary>
        /// 构造函数
        /// </summary>
        public OrderDetail()
        {
        }

        /// <summary>
        /// Columns checked for DBNull keep their default when null: null for strings and 0 for
        /// numbers. An unchecked numeric column holding DBNull makes Convert throw
        /// InvalidCastException. An unchecked string column such as ProductCode or SuitCode becomes
        /// an empty string, because Convert.ToString turns DBNull into "".
        /// </summary>
        public OrderDetail(DataRow dr)
        {
            FormCode = Convert.ToInt64(dr["FormCode"]);
            ProductCode = Convert.ToString(dr["ProductCode"]);
            if (!(dr["ProductName"] is DBNull))
            {
                ProductName = Convert.ToString(dr["ProductName"]);
            }
            if (!(dr["Unit"] is DBNull))
            {
                Unit = Convert.ToString(dr["Unit"]);
            }
            OrderAmount = Convert.ToInt32(dr["OrderAmount"]);
            SellPrice = Convert.ToDouble(dr["SellPrice"]);
            if (!(dr["PremiumID"] is DBNull))
            {
                PremiumID = Convert.ToInt32(dr["PremiumID"]);
            }
            if (!(dr["Size"] is DBNull))
            {
                Size = Convert.ToString(dr["Size"]);
            }
            SuitCode = Convert.ToString(dr["SuitCode"]);
            SuitRowNo = Convert.ToInt32(dr["SuitRowNo"]);
            AfterSales = Convert.ToInt32(dr["AfterSales"]);
            ReturnsNum = Convert.ToInt32(dr["ReturnsNum"]);
            if (!(dr["DistributeAmount"] is DBNull))
            {
                DistributeAmount = Convert.ToInt32(dr["DistributeAmount"]);
            }
            if (!(dr["Discount"] is DBNull))
            {
                Discount = Convert.ToDouble(dr["Discount"]);
            }
        }

    }
}
