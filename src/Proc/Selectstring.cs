/*
 * Declares an empty class whose constructor does nothing, so it offers no behaviour to call.
 */
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using SqlProcParam = Selnotec.SqlProc.Parameter;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;


namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// Selectstring 的摘要说明
    /// </summary>
    public class Selectstring
    {
        public Selectstring()
        {
        }
    }
}
