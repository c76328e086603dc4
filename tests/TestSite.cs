using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace Selnotec.www.DatasInfo.Tests
{
    /// <summary>The web site the tests act as the host of, for the methods that read the request or
    /// write under the site (area HTML under PubArea/, advert scripts under advJs/). Mono's web host
    /// reads its configuration from the site's web.config once the first request is made, so every
    /// test's request is of this one site, whose configuration is the tests'.</summary>
    internal static class TestSite
    {
        public static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestSite") + "/";

        private sealed class SiteRequest : SimpleWorkerRequest
        {
            public SiteRequest() : base("/", Folder, "default.aspx", "", new StringWriter()) { }
            public override string MapPath(string virtualPath) { return Folder + virtualPath.TrimStart('/'); }
        }

        static TestSite()
        {
            Directory.CreateDirectory(Folder);
            File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, Folder + "web.config", true);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", Folder);
            AppDomain.CurrentDomain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
        }

        /// <summary>A request of the site, as the web host gives the pages one.</summary>
        public static HttpContext Request()
        {
            return new HttpContext(new SiteRequest());
        }
    }
}
