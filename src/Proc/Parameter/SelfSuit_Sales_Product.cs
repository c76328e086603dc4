/*
 * Field holder for a paged, sortable sales query on one product ID, including a record count.
 */
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;
using Common.Logging;


namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class SelfSuit_Sales_Product
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string ProductID;
        public int isDesc;
    }
}
