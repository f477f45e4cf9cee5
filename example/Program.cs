/*
 * Acts as a web host from the console and calls the back end step by step: it registers a vehicle,
 * grants and checks a permission, pages through vehicles, reports an exception and renders the
 * day's visits as a column chart in an HTML file. Each step runs inside Request. Steps share
 * captured locals, so their order matters: the permission check reads the area set by the grant
 * step, and the chart reads visits inserted one step earlier.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using WELVIVO.Framework.AuthBLL;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.IAuthority;
using WELVIVO.Framework.MSException;
using WELVIVO.JWBST.JWBSTBLL;
using WELVIVO.JWBST.JWBSTEntity;
using zaltalor.HighChart;

namespace WELVIVO.Backend.Example
{
    /// <summary>
    /// Does what the hosting ASP.NET application does for each request (HttpContext over the settings
    /// folder site/, the NHibernate session closed at the end, as Global.asax would) and calls the back end.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Absolute path of the settings folder, set once at the start of Main before any Request
        /// runs.
        /// </summary>
        static string siteDir;

        /// <summary>
        /// Gives one job its own simulated request: a new HttpContext for default.aspx, with an
        /// empty query and output that goes into a StringWriter. The finally block closes the
        /// session and clears the context even when the job throws. The exception still leaves
        /// Main, so later steps do not run.
        /// </summary>
        static void Request(string title, Action job)
        {
            Console.WriteLine("== " + title);
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("default.aspx", "", new StringWriter()));
            try { job(); }
            finally
            {
                WELVIVO.Framework.AuthDAL.Db.CloseSession();
                HttpContext.Current = null;
            }
        }

        static void Main(string[] args)
        {
            // With no argument and /app as the working folder, this gives /app/site.
            siteDir = Path.GetFullPath(args.Length > 0 ? args[0] : "site");
            // These AppDomain entries give the hosting runtime its physical root, with a trailing
            // slash, and its virtual root. They are set before the first Request builds an
            // HttpContext.
            AppDomain.CurrentDomain.SetData(".appPath", siteDir + "/");
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
            // A new GUID per run keeps this run's rows apart from earlier runs. Next(10000, 99999)
            // yields 10000 to 99998, so the plate always ends in five digits.
            string user = Guid.NewGuid().ToString(), plate = "苏A" + new Random().Next(10000, 99999);

            Request("Register a vehicle, check its plate, list the user's vehicles", () =>
            {
                ResultModel car = TbBstCarBLL.Insert(new TbBstCar { UserId = user, CarCarlicense = plate, CarType = "02", Isaudit = "0", Isdel = "0" }, user, true);
                Console.WriteLine("Insert: ISSucceed={0} key={1}", car.ISSucceed, car.FiledKey);
                Console.WriteLine("CheckRepeat (true: the plate is free) {0}: {1}; 苏B00000: {2}", plate, TbBstCarBLL.CheckRepeat(user, plate), TbBstCarBLL.CheckRepeat(user, "苏B00000"));
                Console.WriteLine("CheckCarByUserID: " + string.Join(", ", TbBstCarBLL.CheckCarByUserID(user).Select(c => c.CarCarlicense)));
            });

            // Declared outside the lambdas so that the key set in the grant step reaches the check
            // step.
            string area = null, resCode = "JWBST_CAR";
            Request("Grant a role a resource", () =>
            {
                // Each Insert's FiledKey feeds the next one: the area goes into the resource and
                // the role, then the role goes into both links, so this order cannot change.
                area = AppAreaBLL.Insert(new AppArea { AreaCode = "320100", Enabled = "1" }, user, false).FiledKey;
                string res = AppResourceBLL.Insert(new AppResource { ResCode = resCode, AreaId = area, Enabled = "1" }, user, false).FiledKey;
                string role = AppRoleBLL.Insert(new AppRole { AreaId = area, Enabled = "1" }, user, false).FiledKey;
                AppRoleUserBLL.Insert(new AppRoleUser { AppuserId = user, RoleId = role }, user, false);
                AppRoleResourceBLL.Insert(new AppRoleResource { RoleId = role, ResId = res }, user, false);
            });
            Request("Check the permission", () =>
            {
                IAuth auth = new Authority();
                // The second call passes a fresh GUID that was given no role, for contrast.
                Console.WriteLine("user: {0}; another user: {1}", auth.IsPermissionByResCode(area, resCode, user), auth.IsPermissionByResCode(area, resCode, Guid.NewGuid().ToString()));
            });

            Request("Page through the user's vehicles with QueryByPage", () =>
            {
                var page = new QueryByPage();
                DataTable cars = page.GetRecordByPage("CAR_CARLICENSE, ISAUDIT", "USER_ID='" + user + "'", "CAR_CARLICENSE", 10, 1, "TB_BST_CAR", "CAR_PKID", "ASC").Tables[0];
                Console.WriteLine("RowCount={0}; {1}", page.RowCount, string.Join("; ", cars.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));
            });

            Request("Report an exception through MSEx", () =>
            {
                Console.WriteLine("DealErr returned {0}; log folder {1}", MSEx.DealErr(new InvalidOperationException("example"), "示例"), ExMsg.FilePath);
            });

            // With siteDir /app/site, html resolves to /app/example/chart.html. That folder must
            // already exist, because File.WriteAllText creates no folders.
            string day = DateTime.Now.ToString("yyyy-MM-dd"), html = Path.Combine(siteDir, "..", "example", "chart.html");
            Request("The day's visits by module", () =>
            {
                foreach (string module in new[] { "car", "alarm" })
                    TbBstDicBLL.Insert(new TbBstDic { Code = module, Description = module == "car" ? "车辆" : "报警", Parentnode = "phoneMoudle" }, user, false);
                // Adds two car visits and one alarm visit to any visits already stored for the
                // day.
                foreach (string module in new[] { "car", "car", "alarm" })
                    TbBstVisitsBLL.Insert(new TbBstVisits { Modulename = module, Time = DateTime.Now, Phone = "13800000000" }, user, false);
            });
            Request("The day's visits as a column chart", () =>
            {
                DataTable visits = TbBstVisitsBLL.GetVisitsNumByDD(day);
                Console.WriteLine(string.Join("; ", visits.Rows.Cast<DataRow>().Select(r => r["DESCRIPTION"] + "=" + r["SL"])));
                var chart = new ColumnChart { DataSource = visits, DataTextField = "DESCRIPTION", title = "访问量 " + day };
                chart.DataValueField["SL"] = "访问量";
                chart.DataBind();
                var sw = new StringWriter();
                chart.RenderControl(new HtmlTextWriter(sw));
                File.WriteAllText(html, "<html><body>" + sw + "</body></html>");
                Console.WriteLine("chart written to " + Path.GetFullPath(html));
            });
        }
    }
}
