/*
 * Holds a few column names of the user detail table and the table name as const strings. Callers
 * compile these values in, so they must be rebuilt when one changes.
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
    public class UserDetail
    {
        public const string UserID = "UserID";
        public const string Birthday = "Birthday";
        public const string Interest = "Interest";
        public const string SelfIntro = "SelfIntro";
        public const string __TableName = "UserDetail";

        public UserDetail()
        {
        }

    }
}
