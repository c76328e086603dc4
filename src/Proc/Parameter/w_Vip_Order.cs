/*
 * Holds an order code, a user id and a bool flag as public fields. Unset, they read 0, 0 and
 * false.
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
    public class w_Vip_Order
    {
        public long OrderCode;

        public int Userid;

        public bool IsPoint;
    }

}
