/*
 * Checks MSEx error reporting through each output ExMsg can select: a daily XML log indexed by
 * list.xml, an event log, SMTP mail, and the isLog/logPath settings read from configuration. Each
 * test sets ExMsg's static fields, reports an exception through MSEx.DealErr, then reads back what
 * reached the file, log store or mailbox. xUnit builds a new instance for every test, so the
 * fields below capture ExMsg before the test runs and Dispose writes those values back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using WELVIVO.Framework.MSException;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    /// <summary>
    /// With parallelization disabled, no test from another collection runs while ExMsg's static
    /// fields are being changed.
    /// </summary>
    [CollectionDefinition("MSEx", DisableParallelization = true)]
    public class MSExCollection { }

    // ExMsg is static: these tests run alone and put the model and path back.
    // The settings are the host's (site/Web.config), read through a request as a DAL's report would.
    [Collection("MSEx")]
    public class MSExTests : IDisposable
    {
        readonly Host host = new Host();
        /// <summary>
        /// Read when the instance is constructed, before the test body changes ExMsg.
        /// </summary>
        readonly int model = ExMsg.ErrModel;
        readonly string path = ExMsg.FilePath, log = ExMsg.Log, source = ExMsg.Source, message = ExMsg.ErrMessage;
        /// <summary>
        /// Computed once as yyyyMMdd. It names the day file (Day + ".xml"), and its digits are the
        /// numeric day id that list.xml and DeleteErr use.
        /// </summary>
        static readonly string Day = DateTime.Now.ToString("yyyyMMdd");

        public void Dispose() { ExMsg.ErrModel = model; ExMsg.FilePath = path; ExMsg.Log = log; ExMsg.Source = source; ExMsg.ErrMessage = message; host.Dispose(); }

        static string NewDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        /// <summary>
        /// Throwing and catching gives the exception a stack trace and target site, which an
        /// exception that is only constructed lacks.
        /// </summary>
        static Exception Thrown(string msg) { try { throw new InvalidOperationException(msg); } catch (Exception e) { return e; } }

        static XmlDocument Load(string file) { var x = new XmlDocument(); x.Load(file); return x; }

        [Fact]
        public void LogFileGetsEachReportOfTheDay()
        {
            ExMsg.ErrModel = ExGlobal.LogFile;
            ExMsg.FilePath = NewDir();
            string mark = Guid.NewGuid().ToString();

            MSEx.DealErr(Thrown(mark + "a"), "查询");
            MSEx.DealErr(Thrown(mark + "b"), "删除");

            // The exday node for today names the day file in method. The id is compared unquoted,
            // so XPath matches it as a number.
            var list = Load(Path.Combine(ExMsg.FilePath, "list.xml"));
            Assert.Equal(Day + ".xml", list.SelectSingleNode("//exday[@id=" + Day + "]/@method").Value);
            var errs = Load(Path.Combine(ExMsg.FilePath, Day + ".xml")).SelectNodes("/root/Err");
            Assert.Equal(new[] { mark + "a", mark + "b" }, errs.Cast<XmlNode>().Select(n => n["ErrMessage"].InnerText));
            Assert.StartsWith("AssemblyName: ", errs[1]["ErrDetail"].InnerText);
            Assert.EndsWith("ErrorMemo: 删除;", errs[1]["ErrDetail"].InnerText); // its own note only
        }

        [Fact]
        public void DeleteErrSingleRemovesOneEntryAndDeleteErrTheDayAndMonth()
        {
            ExMsg.ErrModel = ExGlobal.LogFile;
            string dir = ExMsg.FilePath = NewDir(), dayFile = Path.Combine(dir, Day + ".xml");
            MSEx.DealErr(Thrown("one"), "");
            MSEx.DealErr(Thrown("two"), "");
            var log = new ErrDealLogFile();

            // DeleteErrSingle takes an entry's ErrID and the day file. Removing ErrID 1 leaves
            // only the entry for "two".
            log.DeleteErrSingle(1, dayFile);
            Assert.Equal("two", Load(dayFile).SelectSingleNode("/root/Err")["ErrMessage"].InnerText);
            Assert.Single(Load(dayFile).SelectNodes("/root/Err").Cast<XmlNode>());
            MSEx.DealErr(new InvalidOperationException("three"), ""); // never thrown, so it has no target site
            // IDs are neither renumbered nor reused: after 1 is removed, the surviving entry keeps
            // 2 and the new report gets 3.
            Assert.Equal(new[] { "2", "3" }, Load(dayFile).SelectNodes("/root/Err/@ErrID").Cast<XmlNode>().Select(n => n.Value));

            // The eight-digit yyyyMMdd value removes the day file and its exday node. The
            // six-digit yyyyMM value below removes the exmonth node.
            log.DeleteErr(int.Parse(Day), dir);
            Assert.False(File.Exists(dayFile));
            Assert.Null(Load(Path.Combine(dir, "list.xml")).SelectSingleNode("//exday"));

            log.DeleteErr(int.Parse(Day.Substring(0, 6)), dir);
            Assert.Null(Load(Path.Combine(dir, "list.xml")).SelectSingleNode("//exmonth"));
        }

        [Fact]
        public void EventLogGetsTheReport()
        {
            ExMsg.ErrModel = ExGlobal.EventLog;
            // This points Mono's file-backed event log at a new directory, so the store starts
            // empty and the two entries counted below are this test's only entries.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + NewDir());
            string mark = Guid.NewGuid().ToString();

            // This report is made before Log and Source are set here, and its entry appears with
            // the test assembly's name as its source.
            Thrown(mark).DealErr("查询");
            ExMsg.Log = "MSEx";
            ExMsg.Source = "WELVIVO";
            ExMsg.ErrMessage = mark + "b";
            MSEx.DealErr(); // what ExMsg holds, on its log and source

            var entries = EventLog.GetEventLogs().SelectMany(l => l.Entries.Cast<EventLogEntry>()).ToList();
            Assert.Equal(2, entries.Count);
            Assert.All(entries, e => Assert.Equal(EventLogEntryType.Error, e.EntryType));
            // The trailing \r ends the match at the end of the line, so this entry must hold mark
            // alone and not the other entry's mark + "b".
            Assert.Contains("Error Message: " + mark + "\r", entries.Single(e => e.Source == typeof(MSExTests).Assembly.GetName().Name).Message);
            Assert.Contains("Error Message: " + mark + "b", new EventLog("MSEx").Entries.Cast<EventLogEntry>().Single(e => e.Source == "WELVIVO").Message);

            var eventLog = new ErrDealEventLog();
            Assert.True(eventLog.Exists("MSEx") && eventLog.SourceExists("WELVIVO"));
            // Clear takes no log name. Here it empties MSEx, the log set in ExMsg.Log above.
            eventLog.Clear();
            Assert.Empty(new EventLog("MSEx").Entries);
            eventLog.DeleteEventSource("WELVIVO");
            Assert.False(eventLog.SourceExists("WELVIVO"));
            eventLog.Delete("MSEx");
            Assert.False(eventLog.Exists("MSEx"));
        }

        [Fact]
        public void MailGetsTheReport()
        {
            string box = Path.Combine(NewDir(), "box"), mark = Guid.NewGuid().ToString();
            var sink = Process.Start(new ProcessStartInfo("aiosmtpd", "-n -l 127.0.0.1:52525 -c aiosmtpd.handlers.Mailbox " + box) { UseShellExecute = false });
            try
            {
                // Polls up to 100 times at 100 ms, about ten seconds, until the server accepts a
                // connection.
                for (int i = 0; i < 100; i++)
                    try { new TcpClient("127.0.0.1", 52525).Close(); break; } catch (SocketException) { Thread.Sleep(100); }
                ExMsg.ErrModel = ExGlobal.Mail;
                ExMsg.SMTPHost = "127.0.0.1";
                ExMsg.From = "msex@127.0.0.1";
                ExMsg.To = "ops@127.0.0.1";
                ExMsg.Subject = "MSEx";

                MSEx.DealErr(Thrown(mark), "查询");
            }
            finally { sink.Kill(); sink.WaitForExit(); }

            string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(box, "new")).Single());
            Assert.Contains("To: ops@127.0.0.1", mail);
            // The body follows the first blank line and is base64 of UTF-8 text. The newlines at
            // the start of the slice are whitespace that FromBase64String skips.
            string body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\n\n"))));
            Assert.Contains("Error Message: " + mark, body);
            Assert.Contains("查询", body);
        }

        [Fact]
        public void IsLogFromConfigDecidesWhetherLogPathGetsAFile()
        {
            Assert.True(File.Exists(Path.Combine(ReportWithConfig("true"), "list.xml")));
            Assert.Single(Directory.GetFileSystemEntries(ReportWithConfig("false")));
        }

        // A new domain reads its own config, as a host with these settings would.
        static string ReportWithConfig(string isLog)
        {
            string dir = NewDir(), config = Path.Combine(dir, "app.config");
            File.WriteAllText(config, "<configuration><appSettings><add key='isLog' value='" + isLog + "'/><add key='logPath' value='" + dir + "'/></appSettings></configuration>");
            // ExMsg's statics belong to each domain, so the settings this test class made do not
            // carry over. The shared base directory lets the domain load the same assemblies.
            var domain = AppDomain.CreateDomain(isLog, null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            domain.DoCallBack(() => MSEx.DealErr(Thrown("config"), ""));
            AppDomain.Unload(domain);
            return dir;
        }
    }
}
