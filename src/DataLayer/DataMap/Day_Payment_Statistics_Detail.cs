/*
 * Names the columns of one table as string constants, with __TableName holding the table name.
 * Because these are const, their values are copied into calling code at compile time, so changing
 * one needs every caller rebuilt.
 */
using System.Security.Cryptography;
using System.Web;
using Selnotec.PMethod.DB;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.DataLayer.DBOper.DataMap;
using Selnotec.www.DatasInfo.DataLayer.EntityInfo;
using Selnotec.www.DatasInfo.Proc;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class Day_Payment_Statistics_Detail
    {
        /// <summary>
        /// Each constant's value equals its own name, so the C# name and the column name are the
        /// same text.
        /// </summary>
        public const string Datatime_Day = "Datatime_Day";
        public const string Amt_Red = "Amt_Red";
        public const string AddTime = "AddTime";
        public const string Amt_Vch = "Amt_Vch";
        public const string PaymentTypeID = "PaymentTypeID";
        public const string Amt_Txn = "Amt_Txn";
        public const string Amt_Pot = "Amt_Pot";
        public const string __TableName = "Day_Payment_Statistics_Detail";

        public Day_Payment_Statistics_Detail()
        {
        }

    }
}
