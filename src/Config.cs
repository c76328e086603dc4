/*
 * Two public string constants, each holding its own name.
 */
namespace Selnotec.www.DatasInfo
{
    public class Config
    {
        public const string __DBCONNSTR_BACK_DB = "DBCONNSTR_BACK_DB";
        public const string __DBCONNSTR = "DBCONNSTR";
    }
}
