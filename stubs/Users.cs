// Stand-in for Selnotec.PMethod.Users of the maker's PMethod library: only the member the project
// calls.
using System.Web;

namespace Selnotec.PMethod
{
    public static class Users
    {
        /// <summary>The address of the client of the current web request; empty outside a request.</summary>
        public static string getUserHostAddress()
        {
            return HttpContext.Current == null ? "" : HttpContext.Current.Request.UserHostAddress;
        }
    }
}
