/*
 * Field holder for a paged, sorted order-payment log query. IsPay starts at -1 and PayID at 0; the
 * other fields start at their type defaults.
 */
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Admin_OrderPay_Log_List
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public long OrderCode;
        public int IsPay = -1;
        public int PayID = 0;
        public string BeginTime;
        public string EndTime;
        public string OrderField;
        public int isDesc;

    }
}
