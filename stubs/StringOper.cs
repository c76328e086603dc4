// Stand-in for Selnotec.PMethod.StringOper of the maker's PMethod library: only the member the
// project calls.
namespace Selnotec.PMethod
{
    public static class StringOper
    {
        /// <summary>Makes a value safe to splice into a quoted SQL string literal: single quotes
        /// are doubled; with trim, surrounding white space is dropped first.</summary>
        public static string SqlSafeString(string value, bool trim)
        {
            if (value == null) return "";
            if (trim) value = value.Trim();
            return value.Replace("'", "''");
        }
    }
}
