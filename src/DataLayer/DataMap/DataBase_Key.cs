/*
 * Holds two public string constants, each equal to its own identifier without the leading
 * underscores.
 */
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class DataBase_Key
	{
		 public const string __DBCONNSTR_SELNOTEC_WEB = "DBCONNSTR_SELNOTEC_WEB";
		 public const string __DBCONNSTR = "DBCONNSTR";
	}
}
