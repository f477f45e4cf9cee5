/*
 * Exercises JWBST BLL methods that query by raw SQL, each test inserting its own rows through the
 * BLL inserts and then checking what the queries return. Rows are tied together by fresh GUIDs or
 * by a random date, so queries on a shared database see only the test's own rows. Each step runs
 * in its own Host, so rows written in one request are read back through a new session in a later
 * one. Add checks that every insert succeeds and hands back its key, and Count sums the SL column
 * over the rows of one DESCRIPTION in a statistics table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTBLL;
using WELVIVO.JWBST.JWBSTEntity;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    /// <summary>
    /// The JWBST jobs' raw-SQL methods (through OrclHelper), each through its BLL on rows the test made.
    /// </summary>
    public class JwbstQueryTests
    {
        /// <summary>
        /// A GUID string, used both as a value to filter on and as a value that no other row holds.
        /// </summary>
        static string New() { return Guid.NewGuid().ToString(); }

        /// <summary>Inserts a row through its BLL (without log) and returns its key.</summary>
        static string Add<T>(Func<T, object, bool, ResultModel> insert, T info)
        {
            // The insert is called as user "u" with isLog false, the path without the operation
            // log, and a failed insert stops the test here rather than later on a null key.
            ResultModel r = insert(info, "u", false);
            Assert.True(r.ISSucceed);
            return r.FiledKey;
        }

        /// <summary>The count (SL) of one group of a statistics table, 0 when it has no such group.</summary>
        static int Count(DataTable dt, string description)
        {
            // Sums rather than picks one row, so a description that is absent gives 0 and one
            // split over several rows gives their total; for example, rows (desc, 2) and (desc, 1)
            // give 3.
            return dt.Rows.Cast<DataRow>().Where(r => r["DESCRIPTION"].ToString() == description).Sum(r => Convert.ToInt32(r["SL"]));
        }

        [Fact]
        public void AWritersOtherLettersWithTheirResultsAreFoundAndMarkedRead()
        {
            // All letters share one random phone so that the queries see only this test's rows;
            // noPsd has no Psd and is matched only when the password passed is null.
            string phone = New(), appeal, other, director, online, noPsd;
            using (new Host())
            {
                // This appeal is passed to GetLikeInfo as the current letter, and the assert below
                // expects it to be left out of the result.
                appeal = Add(TbBstAppealBLL.Insert, new TbBstAppeal { Phone = phone, Psd = "p", Deltag = 0, Source = "3", Tabletype = "诉求", Createdate = DateTime.Now });
                other = Add(TbBstAppealBLL.Insert, new TbBstAppeal { Phone = phone, Psd = "p", Deltag = 0, Source = "1", Createdate = DateTime.Now });
                director = Add(TbBstDirectorLetterBLL.Insert, new TbBstDirectorLetter { Phone = phone, Psd = "p", Tabletype = "局长信箱", Content = "d" });
                online = Add(TbBstOnlineLetterBLL.Insert, new TbBstOnlineLetter { Phone = phone, Psd = "p", Tabletype = "网上信访" });
                // Without Psd, this letter is not among the matches for password p, only among
                // those for a null password.
                noPsd = Add(TbBstOnlineLetterBLL.Insert, new TbBstOnlineLetter { Phone = phone });
                // A result row keyed by the director letter's id, which GetLikeInfo is expected to
                // join in as ZB_BLJG and ZB_BLRQ.
                Add(TbMsjwSqjgBLL.Insert, new TbMsjwSqjg { Id = director, ZbBljg = "已办结", ZbBlrq = "2015-06-01" });
            }
            // A new Host, so the rows are read by a fresh session rather than by the one that
            // inserted them.
            using (new Host())
            {
                DataTable like = LetterBLL.GetLikeInfo(phone, "p", appeal);
                // Row order is not checked, because both sides are sorted by ID before they are
                // compared.
                Assert.Equal(new[] { other, director, online }.OrderBy(x => x), like.Rows.Cast<DataRow>().Select(r => r["ID"].ToString()).OrderBy(x => x));
                DataRow d = like.Rows.Cast<DataRow>().Single(r => r["ID"].ToString() == director);
                // The director letter row carries its own TABLETYPE and CONTENT together with the
                // result values of the matching TbMsjwSqjg row.
                Assert.Equal(new object[] { "局长信箱", "d", "已办结", "2015-06-01" }, new[] { d["TABLETYPE"], d["CONTENT"], d["ZB_BLJG"], d["ZB_BLRQ"] });
                // With a null password only the letter inserted without Psd matches.
                Assert.Equal(new[] { noPsd }, LetterBLL.GetLikeInfo(phone, null, appeal).Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
                // Of the two appeals with this phone, which differ in Source and Tabletype, only
                // the first is returned by GetInfoByPhone.
                Assert.Equal(new[] { appeal }, TbBstAppealBLL.GetInfoByPhone(phone).Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
                // Each table's updateView marks the rows of this phone and password, and the
                // outcome is read back in the next request.
                TbBstAppealBLL.updateView(phone, "p");
                TbBstDirectorLetterBLL.updateView(phone, "p");
                TbBstOnlineLetterBLL.updateView(phone, "p");
            }
            using (new Host())
            {
                // Appeals and director letters show the view as Isview "1", while online letters
                // show it as a set Viewtime.
                Assert.Equal("1", TbBstAppealBLL.Load(appeal).Isview);
                Assert.Equal("1", TbBstDirectorLetterBLL.Load(director).Isview);
                Assert.NotNull(TbBstOnlineLetterBLL.Load(online).Viewtime);
                // The letter without Psd is left untouched by updateView with password p.
                Assert.Null(TbBstOnlineLetterBLL.Load(noPsd).Isview);
            }
        }

        [Fact]
        public void StatisticsCountOnlyTheAskedDayRangeAndMonth()
        {
            // a day no one else uses: days d (twice) and d+1 are in the month, d+1 month is outside everything
            var rnd = new Random();
            // A year from 1100 to 1899 keeps these rows apart from real data and, being random,
            // from other runs; a day from 1 to 27 keeps d+1 inside the same month, since every
            // month has 28 days.
            DateTime d = new DateTime(rnd.Next(1100, 1900), rnd.Next(1, 13), rnd.Next(1, 28), 10, 0, 0);
            // Four times: two on day d, one on d+1 and one a month later, which gives counts of 2
            // for the day, 3 for the range d..d+1 and 3 for the month.
            DateTime[] times = { d, d.AddHours(5), d.AddDays(1), d.AddMonths(1) };
            // code links the inserted rows to the dictionary entries, and desc is the group name
            // under which the statistics report them.
            string code = New(), desc = New();
            using (new Host())
            {
                // The same code and description under three parent nodes, so that each statistics
                // query names the group desc whichever node it reads.
                foreach (string parent in new[] { "source", "JZ", "phoneMoudle" })
                    Add(TbBstDicBLL.Insert, new TbBstDic { Code = code, Parentnode = parent, Description = desc });
                foreach (DateTime t in times)
                {
                    Add(TbBstAppealBLL.Insert, new TbBstAppeal { Source = code, Createdate = t });
                    Add(TbBstOnlineAskBLL.Insert, new TbBstOnlineAsk { Category = code, Createdate = t });
                    Add(TbBstVisitsBLL.Insert, new TbBstVisits { Modulename = code, Time = t });
                }
                // Director and online letters store Createdate as text; one falls on day d and the
                // other on d+1, and they are counted under their fixed group names.
                Add(TbBstDirectorLetterBLL.Insert, new TbBstDirectorLetter { Createdate = d.ToString("yyyy-MM-dd HH:mm:ss") });
                Add(TbBstOnlineLetterBLL.Insert, new TbBstOnlineLetter { Createdate = d.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss") });
            }
            // Dates in the formats the statistics methods take: yyyy-MM-dd for a day or a range
            // bound, and yyyy-MM for a month.
            string day = d.ToString("yyyy-MM-dd"), next = d.AddDays(1).ToString("yyyy-MM-dd"), month = d.ToString("yyyy-MM");
            using (new Host())
            {
                DataTable byDay = TbBstAppealVistBLL.GetAppealNumByDD(day), range = TbBstAppealVistBLL.GetAppealNumByDate(day, next);
                DataTable byMonth = TbBstAppealVistBLL.GetAppealNumByMM(month);
                // Day d: two appeals, one director letter and no online letter, because the online
                // letter is on d+1.
                Assert.Equal(new[] { 2, 1, 0 }, new[] { Count(byDay, desc), Count(byDay, "局长信箱"), Count(byDay, "网上信访") });
                // The range from day to next includes both days: three appeals (d, d plus 5 hours,
                // d+1) and one of each letter.
                Assert.Equal(new[] { 3, 1, 1 }, new[] { Count(range, desc), Count(range, "局长信箱"), Count(range, "网上信访") });
                // The month leaves out only the row dated a month later, so the count is 3.
                Assert.Equal(3, Count(byMonth, desc));
                // Questions and visits follow the same pattern: 2 for the day, 3 for the range, 3
                // for the month.
                Assert.Equal(new[] { 2, 3, 3 }, new[] { Count(TbBstOnlineAskVistBLL.GetAskNumByDD(day), desc),
                    Count(TbBstOnlineAskVistBLL.GetAskNumByDate(day, next), desc), Count(TbBstOnlineAskVistBLL.GetAskNumByMM(month), desc) });
                Assert.Equal(new[] { 2, 3, 3 }, new[] { Count(TbBstVisitsBLL.GetVisitsNumByDD(day), desc),
                    Count(TbBstVisitsBLL.GetVisitsNumByDate(day, next), desc), Count(TbBstVisitsBLL.GetVisitsNumByMM(month), desc) });
            }
        }

        [Fact]
        public void UnansweredQuestionsAreCountedByCategory()
        {
            string category = New();
            using (new Host())
            {
                // Three questions of one fresh category, two with ReplySign 0 and the third
                // answered.
                foreach (decimal sign in new[] { 0m, 0m, 1m })
                    Add(TbBstOnlineAskBLL.Insert, new TbBstOnlineAsk { Category = category, ReplySign = sign, Createdate = DateTime.Now });
                // An unanswered question of another category, which must not be counted.
                Add(TbBstOnlineAskBLL.Insert, new TbBstOnlineAsk { Category = New(), ReplySign = 0, Createdate = DateTime.Now });
            }
            using (new Host())
                Assert.Equal(2, TbBstOnlineAskBLL.GetUnOnlineAskByJZ(category));
        }

        [Fact]
        public void AnUnauditedApplyItsTodoAndItsReturnAreFoundAndTheTodoClosed()
        {
            string serial = New(), apply, todo, ret;
            using (new Host())
            {
                apply = Add(TbBstCaseApplyBLL.Insert, new TbBstCaseApply { Serialnumber = serial, Tel = "tel", Isaudit = "0", Createdate = DateTime.Now });
                todo = Add(TbBstCaseTodoBLL.Insert, new TbBstCaseTodo { Applyid = apply, Status = "1", Movesign = "1" });
                ret = Add(TbBstCaseReturnBLL.Insert, new TbBstCaseReturn { Applyid = apply, FileName = "立案", AdPenaltyResult = "罚款" });
            }
            using (new Host())
            {
                TbBstCaseApply found = TbBstCaseApplyBLL.Getapply(serial);
                // Getapply finds it by serial number, still unaudited and without an Auditdate.
                Assert.Equal(new object[] { apply, "0", null }, new object[] { found.Id, found.Isaudit, found.Auditdate });
                Assert.Equal(apply, TbBstCaseApplyBLL.GetapplyBySerandTel(serial, "tel").Id);
                // Both the serial number and the phone must match.
                Assert.Null(TbBstCaseApplyBLL.GetapplyBySerandTel(serial, "other"));
                // An unknown serial gives null rather than an exception, and the same holds for
                // GetCaseReturn and hasApplyid below.
                Assert.Null(TbBstCaseApplyBLL.Getapply(New()));
                TbBstCaseReturn back = TbBstCaseReturnBLL.GetCaseReturn(apply);
                Assert.Equal(new[] { ret, "立案", "罚款" }, new[] { back.Id, back.FileName, back.AdPenaltyResult });
                Assert.Null(TbBstCaseReturnBLL.GetCaseReturn(New()));
                Assert.Equal(todo, TbBstCaseTodoBLL.hasApplyid(apply).Id);
                Assert.Null(TbBstCaseTodoBLL.hasApplyid(New()));
                TbBstCaseTodoBLL.UpdateTodoByapplyid(apply);
            }
            using (new Host())
            {
                TbBstCaseTodo closed = TbBstCaseTodoBLL.Load(todo);
                Assert.Equal(new[] { "0", "0" }, new[] { closed.Status, closed.Movesign });
            }
        }

        [Fact]
        public void FraudNamesFeedbackDeleteAndStates()
        {
            string code = New(), type = New(), inside = New(), kept, marked, status;
            using (new Host())
            {
                // A FRAUDTYPE dictionary entry: GetName reads its Remark, GetZPname reads its
                // Description, and GetCode maps the Description back to the code.
                Add(TbBstDicBLL.Insert, new TbBstDic { Code = code, Parentnode = "FRAUDTYPE", Description = type, Remark = "张三" });
                // Two feedback rows share one Insideid, which DelInsertID removes together; kept
                // has an Insideid of its own.
                Add(TbBstFraudFeedbackBLL.Insert, new TbBstFraudFeedback { Insideid = inside });
                Add(TbBstFraudFeedbackBLL.Insert, new TbBstFraudFeedback { Insideid = inside });
                kept = Add(TbBstFraudFeedbackBLL.Insert, new TbBstFraudFeedback { Insideid = New() });
                // Starts with Resultstatus 0, which ModifiedState sets to 1; the status row below
                // points to it.
                marked = Add(TbBstFraudFeedbackBLL.Insert, new TbBstFraudFeedback { Resultstatus = 0 });
                status = Add(TbBstFraudFeedbackStatusBLL.Insert, new TbBstFraudFeedbackStatus { Feedbackid = marked, Operatorsid = "op", Movesign = "1" });
            }
            using (new Host())
            {
                Assert.Equal("张三", TbBstFraudCollectBLL.GetName(code));
                Assert.Equal(type, TbBstFraudCollectBLL.GetZPname(code));
                Assert.Equal(code, TbBstFraudFeedbackBLL.GetCode(type));
                // DelInsertID returns the number of rows it deleted, here the two rows with this
                // Insideid.
                Assert.Equal(2, TbBstFraudFeedbackBLL.DelInsertID(inside));
                // ModifiedState takes a complete where clause and the new state, and returns the
                // number of rows it changed.
                Assert.Equal(1, TbBstFraudFeedbackBLL.ModifiedState(" where id = '" + marked + "'", "1"));
                Assert.Equal(new[] { status }, TbBstFraudFeedbackStatusBLL.CheckFeedbackStatus(marked, "op").Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
                // The status is found only for the operator it was made for.
                Assert.Equal(0, TbBstFraudFeedbackStatusBLL.CheckFeedbackStatus(marked, "other").Rows.Count);
                // Only Id, Result and Resultdate are given; after the update Movesign reads back
                // as "0".
                TbBstFraudFeedbackStatusBLL.UpdateStatus(new TbBstFraudFeedbackStatus { Id = status, Result = "已核查", Resultdate = "2016-01-02" });
            }
            using (new Host())
            {
                Assert.DoesNotContain(TbBstFraudFeedbackBLL.SelectList(), f => f.Insideid == inside);
                Assert.NotNull(TbBstFraudFeedbackBLL.Load(kept));
                TbBstFraudFeedback m = TbBstFraudFeedbackBLL.Load(marked);
                // The marked feedback reads back with Resultstatus 1, Ydrs "1" and Ltrs null.
                Assert.Equal(new object[] { 1m, "1", null }, new object[] { m.Resultstatus, m.Ydrs, m.Ltrs });
                TbBstFraudFeedbackStatus s = TbBstFraudFeedbackStatusBLL.Load(status);
                Assert.Equal(new[] { "已核查", "2016-01-02", "0" }, new[] { s.Result, s.Resultdate, s.Movesign });
            }
        }

        [Fact]
        public void HotSpotsLatestVersionAndNearestAndSearchedStations()
        {
            string type = New(), keyword = New(), hotLaw, coldLaw, hotGuide, coldGuide, version;
            var stations = new List<string>();
            using (new Host())
            {
                hotLaw = Add(TbBstFlfgBLL.Insert, new TbBstFlfg { Sfrd = "1" });
                coldLaw = Add(TbBstFlfgBLL.Insert, new TbBstFlfg { Sfrd = "0" });
                hotGuide = Add(TbBstBsznBLL.Insert, new TbBstBszn { Sfrd = "1" });
                coldGuide = Add(TbBstBsznBLL.Insert, new TbBstBszn { Sfrd = "0" });
                // One more than the latest version number, or 1 when GetLastVno has no VersionNum,
                // so this row becomes the latest.
                version = Add(TbBstVersionBLL.Insert, new TbBstVersion { VersionNum = (TbBstVersionBLL.GetLastVno().VersionNum ?? 0) + 1, VersionData = DateTime.Now });
                // six stations of a new type, the farther the later made, from (118, 32)
                foreach (int i in new[] { 3, 0, 5, 1, 4, 2 })
                    stations.Add(Add(TbBstPoliceBLL.Insert, new TbBstPolice { PoliceType = type, PoliceName = keyword + i, PoliceCode = i.ToString(),
                        PoliceGpsXBd = 118m + i * 0.01m, PoliceGpsYBd = 32m - i * 0.01m, PoliceDel = "0" }));
            }
            using (new Host())
            {
                // Laws and guides with Sfrd "1" are listed as hot, and those with "0" are not.
                List<string> laws = TbBstFlfgBLL.FlfgHot(), guides = TbBstBsznBLL.IsHotSpot();
                Assert.Contains(hotLaw, laws);
                Assert.DoesNotContain(coldLaw, laws);
                Assert.Contains(hotGuide, guides);
                Assert.DoesNotContain(coldGuide, guides);
                Assert.Equal(version, TbBstVersionBLL.GetLastVno().VersionId);
                // SearchPolice returns the five nearest stations of the type, nearest first, even
                // though they were made in the order 3, 0, 5, 1, 4, 2; station i lies 0.01·i away
                // on each axis, so i orders them by distance.
                Assert.Equal(new[] { "0", "1", "2", "3", "4" }.Select(i => keyword + i),
                    TbBstPoliceBLL.SearchPolice(type, "118", "32").Select(p => p.PoliceName));
                // FindPolice matches by name, and all six names begin with keyword.
                Assert.Equal(6, TbBstPoliceBLL.FindPolice(keyword).Count);
                // stations[0] is station 3, the first one made; it is deleted with isLog true.
                Assert.True(TbBstPoliceBLL.Delete(stations[0], "u", true).ISSucceed);
                // With this version deleted, the previous latest version is the latest again for
                // other tests.
                Assert.True(TbBstVersionBLL.Delete(version, "u", false).ISSucceed);
            }
            using (new Host())
            {
                // Station 3 is gone from both lists, so station 5 moves into the five nearest.
                Assert.Equal(new[] { "0", "1", "2", "4", "5" }.Select(i => keyword + i), TbBstPoliceBLL.FindPolice(keyword).Select(p => p.PoliceName));
                Assert.Equal(new[] { "0", "1", "2", "4", "5" }.Select(i => keyword + i), TbBstPoliceBLL.SearchPolice(type, "118", "32").Select(p => p.PoliceName));
            }
        }
    }
}
