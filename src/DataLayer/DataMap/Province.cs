/*
 * Lists the column names and table name as const strings, which are copied into callers at compile
 * time.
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
    public class Province
    {
        public const string provinceID = "provinceID";
        public const string province = "province";
        public const string __TableName = "Province";

        public Province()
        {
        }

    }
}
