using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WELVIVO.Backend.Tests
{
    /// <summary>
    /// Does the ASP.NET host's part for one request over the shipped settings folder (site/),
    /// and closes the NHibernate sessions at its end, as a Global.asax would.
    /// </summary>
    public sealed class Host : IDisposable
    {
        /// <summary>
        /// Five folders up from the test binaries' folder, so this depends on where the build puts
        /// its output; if the output moves, every Host points at the wrong settings.
        /// </summary>
        public static readonly string SiteDir =
            Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../site"));

        public Host()
        {
            // SimpleWorkerRequest takes the application's physical and virtual paths from these
            // app-domain values, so they are set before the HttpContext below is made.
            AppDomain.CurrentDomain.SetData(".appPath", SiteDir + "/");
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("default.aspx", "", new StringWriter()));
        }

        public void Dispose()
        {
            // Both databases' sessions are closed, so the next Host reads rows back from the
            // database rather than from this request's session.
            WELVIVO.Framework.AuthDAL.Db.CloseSession();
            WELVIVO.JWBST.JWBSTDAL.Db.CloseSession();
            HttpContext.Current = null;
        }
    }
}
