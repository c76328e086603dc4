/*
 * Holds one int field, OrderGlideID, which starts at 0.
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
    public class getOrderGlideID
    {
        public int OrderGlideID;
    }

}
