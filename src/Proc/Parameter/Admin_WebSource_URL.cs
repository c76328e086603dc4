/*
 * Holds paging, filter and sort inputs for a source-URL search as public fields. Dates are kept as
 * strings, and the ints start at 0 and the strings at null.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;
using Selnotec.PMethod.DB;
using System.Data.Common;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataMap;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.DataLayer.DBOper.DataMap;
using Selnotec.www.DatasInfo.DataLayer.EntityInfo;


namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Admin_WebSource_URL
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string WebSourceUserName;
        public string WebSource_URL;
        public string BeginTime;
        public string EndTime;
        public string OrderField;
        /// <summary>
        /// isDesc is an int, not a bool, and defaults to 0.
        /// </summary>
        public int isDesc;
    }
}
