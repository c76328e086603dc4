/*
 * Gives table and column names as string constants, one class per table, so SQL can be built
 * without repeating literals. In each class __TableName holds the table name and every other
 * constant holds a column name. Because these are const, their values are compiled into any
 * calling assembly, which must be rebuilt after a change.
 */
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class Admin_FunctionList
    {
        /// <summary>
        /// In this class each column constant's value is identical to its identifier.
        /// </summary>
        public const string __TableName = "Admin_FunctionList";
        public const string ID = "ID";
        public const string GroupID = "GroupID";
        public const string FunctionName = "FunctionName";
        public const string AddDate = "AddDate";
    }

    /// <summary>
    /// Column constants for the DictProp table. No ID column is listed.
    /// </summary>
    public class DictProp
    {
        public const string __TableName = "DictProp";
        public const string RootCode = "RootCode";
        public const string CategoryCode = "CategoryCode";
        public const string ParaNo = "ParaNo";
        public const string PropCode = "PropCode";
        public const string PropName = "PropName";
    }

    public class LostPassWordCode
    {
        public const string __TableName = "LostPassWordCode";
        public const string ID = "ID";
        public const string UserID = "UserID";
        public const string UserName = "UserName";
        public const string AddTime = "AddTime";
        public const string LoginCode = "LoginCode";
        public const string IsLock = "IsLock";
        public const string LoginTime = "LoginTime";
    }

    public class N_Style_Infomation
    {
        public const string __TableName = "N_Style_Infomation";
        public const string StyleID = "StyleID";
        public const string Name = "Name";
        public const string Description = "Description";
        public const string Commend = "Commend";
        public const string AddTime = "AddTime";
        public const string IsOff = "IsOff";
        public const string IsShow = "IsShow";
        public const string Thickness = "Thickness";
        public const string Temperature = "Temperature";
        public const string SizeID = "SizeID";
    }

    public class N_Style_Washing
    {
        public const string __TableName = "N_Style_Washing";
        public const string SAWID = "SAWID";
        public const string StyleID = "StyleID";
        public const string WID = "WID";
        public const string IsEnable = "IsEnable";
        public const string AddTime = "AddTime";
    }

    /// <summary>
    /// Shares its simple name with DataClasses.OrderPay_Log. Code that imports both namespaces may
    /// need to qualify which one it means.
    /// </summary>
    public class OrderPay_Log
    {
        public const string __TableName = "OrderPay_Log";
        public const string ID = "ID";
        public const string OrderCode = "OrderCode";
        public const string PayMoney = "PayMoney";
        public const string IsPay = "IsPay";
        public const string PayDateTime = "PayDateTime";
    }

    /// <summary>
    /// The class name matches its table name here. The listed columns are FormCode, SuitRowNo,
    /// SuitCode, SuitName, VPrice and Price.
    /// </summary>
    public class OrderSuit1
    {
        public const string __TableName = "OrderSuit1";
        public const string FormCode = "FormCode";
        public const string SuitRowNo = "SuitRowNo";
        public const string SuitCode = "SuitCode";
        public const string SuitName = "SuitName";
        public const string VPrice = "VPrice";
        public const string Price = "Price";
    }

    public class WebSourceGuoHang
    {
        /// <summary>
        /// Unlike the other classes, the class name differs from the table it names, so search by
        /// this string when tracing table use.
        /// </summary>
        public const string __TableName = "w_PartnershipWithGuohang";
        /// <summary>
        /// The constant named ID holds the column name "PID". Code using WebSourceGuoHang.ID
        /// therefore queries the PID column.
        /// </summary>
        public const string ID = "PID";
        public const string UserID = "UserID";
        public const string CardNum = "CardNum";
        public const string SetTime = "SetTime";
    }
}
