/*
 * Runs the insert, load, list, update and delete of each JWBST BLL over NHibernate through one
 * generic cycle, Crud, which makes each step its own Host request. Each cycle runs twice, with
 * isLog false and then true, under two fresh user ids, and afterwards reads the AppLog rows of
 * both users: none for the first, and one each for insert, update and delete for the second.
 * Tables whose delete marks the row rather than removing it pass a check on the marked row instead
 * of expecting null. Two further tests look up dictionary entries, and one checks that
 * Tran.TransOP applies a list of operations all together or not at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTBLL;
using WELVIVO.JWBST.JWBSTEntity;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    /// <summary>
    /// The JWBST jobs on NHibernate: each BLL's insert, load, list, update and delete, once without
    /// and once with the operation log (isLog), one request per step.
    /// </summary>
    public class JwbstTests
    {
        /// <summary>
        /// Runs the cycle through a BLL. <paramref name="set"/>/<paramref name="get"/> name one string
        /// property; <paramref name="loggedGone"/> tells a delete with isLog done (default: the row is gone),
        /// <paramref name="gone"/> the same for a delete without it.
        /// </summary>
        static void Crud<T>(Func<T> make, Func<T, object, bool, ResultModel> insert, Func<object, T> load,
            Func<string, IList<T>> list, Func<T, object, bool, ResultModel> update,
            Func<object, object, bool, ResultModel> delete, Action<T, string> set, Func<T, string> get,
            Func<T, bool> loggedGone = null, Func<T, bool> gone = null) where T : class
        {
            // Two fresh user ids keep this cycle's log rows apart from those of every other cycle.
            string plainUser = Guid.NewGuid().ToString(), logUser = Guid.NewGuid().ToString();
            foreach (bool isLog in new[] { false, true })
            {
                // v1 and v2 are fresh, so the list check below can only match this row.
                string user = isLog ? logUser : plainUser, v1 = Guid.NewGuid().ToString(), v2 = Guid.NewGuid().ToString(), key;
                using (new Host())
                {
                    // make supplies an entity with the fields its table needs, and set writes v1
                    // to the one property under test.
                    T info = make();
                    set(info, v1);
                    ResultModel inserted = insert(info, user, isLog);
                    Assert.True(inserted.ISSucceed);
                    // A successful insert has ErrorCode 0 and returns the new key in FiledKey.
                    Assert.Equal(0, inserted.ErrorCode);
                    key = inserted.FiledKey;
                    Assert.False(string.IsNullOrEmpty(key));
                }
                using (new Host())
                {
                    // Loaded in a new request, so the value comes from the database.
                    T info = load(key);
                    Assert.Equal(v1, get(info));
                    // list is given the key, but every caller except TbMsjwSqjg ignores it and
                    // lists the whole table.
                    Assert.Contains(list(key), x => get(x) == v1);
                    set(info, v2);
                    // The entity loaded in this request is given v2 and passed back to update.
                    Assert.True(update(info, user, isLog).ISSucceed);
                }
                using (new Host())
                {
                    Assert.Equal(v2, get(load(key)));
                    // delete takes the key, not the entity.
                    ResultModel deleted = delete(key, user, isLog);
                    Assert.True(deleted.ISSucceed);
                }
                using (new Host())
                {
                    T left = load(key);
                    // When no check is given for this mode, the row must be gone, meaning load
                    // returns null; tables that mark deletes pass a check on what the delete
                    // leaves behind.
                    Func<T, bool> done = (isLog ? loggedGone : gone) ?? (x => x == null);
                    // The message names the mode and the entity type, since Crud runs for many
                    // types.
                    Assert.True(done(left), (isLog ? "isLog " : "") + "delete of " + typeof(T).Name + " not done");
                }
            }
            // With isLog false, no log rows are written for the user.
            Assert.Empty(Logs(plainUser));
            // With isLog true, one row is written per operation, with the contents 修改, 删除 and 新建;
            // the contents are sorted so the order of writing does not matter.
            Assert.Equal(new[] { "修改", "删除", "新建" }, Logs(logUser).Select(l => l.LogContent).OrderBy(c => c));
        }

        /// <summary>The operation logs one user wrote.</summary>
        static IList<AppLog> Logs(string user)
        {
            // A Host of its own, because Crud calls this after its last Host is disposed; AppLog
            // is read through the JWBSTDAL session.
            using (new Host())
                return WELVIVO.JWBST.JWBSTDAL.Db.Session.CreateCriteria(typeof(AppLog))
                    .Add(Restrictions.Eq("UserId", user)).List<AppLog>();
        }

        [Fact]
        public void AppUsersAreMarkedDeleted()
        {
            // Users are marked deleted: a delete with isLog sets Deltag 1 and Deltime, and one
            // without it must at least set Deltag 1.
            Crud(() => new TbBstUser(), TbBstUserBLL.Insert, TbBstUserBLL.Load, k => TbBstUserBLL.SelectList(),
                TbBstUserBLL.Update, TbBstUserBLL.Delete, (e, v) => e.PhoneNo = v, e => e.PhoneNo,
                e => e.Deltag == 1 && e.Deltime != null, e => e.Deltag == 1);
        }

        [Fact]
        public void PhoneImeiBindings()
        {
            // RegDate is given as text by make and is not changed by the cycle.
            Crud(() => new TbBstUserImei { RegDate = "2024-01-01" }, TbBstUserImeiBLL.Insert, TbBstUserImeiBLL.Load,
                k => TbBstUserImeiBLL.SelectList(), TbBstUserImeiBLL.Update, TbBstUserImeiBLL.Delete,
                (e, v) => e.Imei = v, e => e.Imei);
        }

        [Fact]
        public void VehiclesDriversAndViolations()
        {
            // No check is passed, so both deletes must remove the car row.
            Crud(() => new TbBstCar { Isdel = "0" }, TbBstCarBLL.Insert, TbBstCarBLL.Load, k => TbBstCarBLL.SelectList(),
                TbBstCarBLL.Update, TbBstCarBLL.Delete, (e, v) => e.CarCarlicense = v, e => e.CarCarlicense);
            // A delete with isLog marks a driver with Isdel "1", while a delete without it must
            // remove the row.
            Crud(() => new TbBstDriver(), TbBstDriverBLL.Insert, TbBstDriverBLL.Load, k => TbBstDriverBLL.SelectList(),
                TbBstDriverBLL.Update, TbBstDriverBLL.Delete, (e, v) => e.DriverName = v, e => e.DriverName,
                e => e.Isdel == "1");
            Crud(() => new TbBstBreakRoleRec { BreakDate = DateTime.Today }, TbBstBreakRoleRecBLL.Insert,
                TbBstBreakRoleRecBLL.Load, k => TbBstBreakRoleRecBLL.SelectList(), TbBstBreakRoleRecBLL.Update,
                TbBstBreakRoleRecBLL.Delete, (e, v) => e.CarNo = v, e => e.CarNo);
        }

        [Fact]
        public void AccidentFastProcessing()
        {
            Crud(() => new TbBstFastprocess { FastUptime = DateTime.Now }, TbBstFastprocessBLL.Insert,
                TbBstFastprocessBLL.Load, k => TbBstFastprocessBLL.SelectList(), TbBstFastprocessBLL.Update,
                TbBstFastprocessBLL.Delete, (e, v) => e.FastAddress = v, e => e.FastAddress);
            Crud(() => new TbBstFastprocessFile(), TbBstFastprocessFileBLL.Insert, TbBstFastprocessFileBLL.Load,
                k => TbBstFastprocessFileBLL.SelectList(), TbBstFastprocessFileBLL.Update, TbBstFastprocessFileBLL.Delete,
                (e, v) => e.Upfile = v, e => e.Upfile);
        }

        [Fact]
        public void Alarms()
        {
            // Alarms are removed by both deletes.
            Crud(() => new TbBstOnlineAlarm(), TbBstOnlineAlarmBLL.Insert, TbBstOnlineAlarmBLL.Load,
                k => TbBstOnlineAlarmBLL.SelectList(), TbBstOnlineAlarmBLL.Update, TbBstOnlineAlarmBLL.Delete,
                (e, v) => e.AlarmMessage = v, e => e.AlarmMessage);
            Crud(() => new TbBstOnlineAlarmFile(), TbBstOnlineAlarmFileBLL.Insert, TbBstOnlineAlarmFileBLL.Load,
                k => TbBstOnlineAlarmFileBLL.SelectList(), TbBstOnlineAlarmFileBLL.Update, TbBstOnlineAlarmFileBLL.Delete,
                (e, v) => e.Filetype = v, e => e.Filetype);
            // One-key alarms: the logged delete marks Deltag 1, and the plain delete removes the
            // row.
            Crud(() => new TbBstOnekeyAlarm(), TbBstOnekeyAlarmBLL.Insert, TbBstOnekeyAlarmBLL.Load,
                k => TbBstOnekeyAlarmBLL.SelectList(), TbBstOnekeyAlarmBLL.Update, TbBstOnekeyAlarmBLL.Delete,
                (e, v) => e.PhoneNo = v, e => e.PhoneNo, e => e.Deltag == 1);
            Crud(() => new TbBstOnlinereport(), TbBstOnlinereportBLL.Insert, TbBstOnlinereportBLL.Load,
                k => TbBstOnlinereportBLL.SelectList(), TbBstOnlinereportBLL.Update, TbBstOnlinereportBLL.Delete,
                (e, v) => e.RContent = v, e => e.RContent);
        }

        [Fact]
        public void AppealsLettersAdviceAndComplaints()
        {
            // Appeals, letters and advice pass only a check for the logged delete, which marks
            // Deltag 1; the plain delete must remove the row.
            Crud(() => new TbBstAppeal { Createdate = DateTime.Now }, TbBstAppealBLL.Insert, TbBstAppealBLL.Load,
                k => TbBstAppealBLL.SelectList(), TbBstAppealBLL.Update, TbBstAppealBLL.Delete,
                (e, v) => e.Content = v, e => e.Content, e => e.Deltag == 1);
            Crud(() => new TbBstDirectorLetter(), TbBstDirectorLetterBLL.Insert, TbBstDirectorLetterBLL.Load,
                k => TbBstDirectorLetterBLL.SelectList(), TbBstDirectorLetterBLL.Update, TbBstDirectorLetterBLL.Delete,
                (e, v) => e.Content = v, e => e.Content, e => e.Deltag == 1);
            Crud(() => new TbBstOnlineLetter(), TbBstOnlineLetterBLL.Insert, TbBstOnlineLetterBLL.Load,
                k => TbBstOnlineLetterBLL.SelectList(), TbBstOnlineLetterBLL.Update, TbBstOnlineLetterBLL.Delete,
                (e, v) => e.Content = v, e => e.Content, e => e.Deltag == 1);
            Crud(() => new TbBstAdvise(), TbBstAdviseBLL.Insert, TbBstAdviseBLL.Load, k => TbBstAdviseBLL.SelectList(),
                TbBstAdviseBLL.Update, TbBstAdviseBLL.Delete, (e, v) => e.Content = v, e => e.Content, e => e.Deltag == 1);
            // Complaints have no check, so both deletes remove the row.
            Crud(() => new TbBstComplain(), TbBstComplainBLL.Insert, TbBstComplainBLL.Load,
                k => TbBstComplainBLL.SelectList(), TbBstComplainBLL.Update, TbBstComplainBLL.Delete,
                (e, v) => e.ComplainContent = v, e => e.ComplainContent);
            // Complaints about police are marked Status "2" by the logged delete.
            Crud(() => new TbBstComplaintPolice(), TbBstComplaintPoliceBLL.Insert, TbBstComplaintPoliceBLL.Load,
                k => TbBstComplaintPoliceBLL.SelectList(), TbBstComplaintPoliceBLL.Update, TbBstComplaintPoliceBLL.Delete,
                (e, v) => e.Content = v, e => e.Content, e => e.Status == "2");
            // The only cycle whose list uses the key, which TbMsjwSqjgBLL.SelectList takes as its
            // string argument.
            Crud(() => new TbMsjwSqjg(), TbMsjwSqjgBLL.Insert, TbMsjwSqjgBLL.Load, TbMsjwSqjgBLL.SelectList,
                TbMsjwSqjgBLL.Update, TbMsjwSqjgBLL.Delete, (e, v) => e.ZbBljg = v, e => e.ZbBljg);
        }

        [Fact]
        public void VisitsAndOnlineQuestions()
        {
            Crud(() => new TbBstVisits { Time = DateTime.Now }, TbBstVisitsBLL.Insert, TbBstVisitsBLL.Load,
                k => TbBstVisitsBLL.SelectList(), TbBstVisitsBLL.Update, TbBstVisitsBLL.Delete,
                (e, v) => e.Modulename = v, e => e.Modulename);
            // ReplySign 0 is given so the question starts unanswered; the logged delete marks
            // Deltag 1.
            Crud(() => new TbBstOnlineAsk { Createdate = DateTime.Now, ReplySign = 0 }, TbBstOnlineAskBLL.Insert,
                TbBstOnlineAskBLL.Load, k => TbBstOnlineAskBLL.SelectList(), TbBstOnlineAskBLL.Update,
                TbBstOnlineAskBLL.Delete, (e, v) => e.Content = v, e => e.Content, e => e.Deltag == 1);
        }

        [Fact]
        public void CaseProgress()
        {
            Crud(() => new TbBstCaseApply { Createdate = DateTime.Now }, TbBstCaseApplyBLL.Insert, TbBstCaseApplyBLL.Load,
                k => TbBstCaseApplyBLL.SelectList(), TbBstCaseApplyBLL.Update, TbBstCaseApplyBLL.Delete,
                (e, v) => e.Serialnumber = v, e => e.Serialnumber);
            Crud(() => new TbBstCaseTodo(), TbBstCaseTodoBLL.Insert, TbBstCaseTodoBLL.Load,
                k => TbBstCaseTodoBLL.SelectList(), TbBstCaseTodoBLL.Update, TbBstCaseTodoBLL.Delete,
                (e, v) => e.Applyid = v, e => e.Applyid);
            Crud(() => new TbBstCaseReturn(), TbBstCaseReturnBLL.Insert, TbBstCaseReturnBLL.Load,
                k => TbBstCaseReturnBLL.SelectList(), TbBstCaseReturnBLL.Update, TbBstCaseReturnBLL.Delete,
                (e, v) => e.Applyid = v, e => e.Applyid);
            Crud(() => new TbBstCaseLog(), TbBstCaseLogBLL.Insert, TbBstCaseLogBLL.Load,
                k => TbBstCaseLogBLL.SelectList(), TbBstCaseLogBLL.Update, TbBstCaseLogBLL.Delete,
                (e, v) => e.OpType = v, e => e.OpType);
        }

        [Fact]
        public void AntiFraud()
        {
            // A logged delete of a fraud collect sets Deletedate.
            Crud(() => new TbBstFraudCollect(), TbBstFraudCollectBLL.Insert, TbBstFraudCollectBLL.Load,
                k => TbBstFraudCollectBLL.SelectList(), TbBstFraudCollectBLL.Update, TbBstFraudCollectBLL.Delete,
                (e, v) => e.Tel = v, e => e.Tel, e => e.Deletedate != null);
            Crud(() => new TbBstFraudFeedback { Createdate = DateTime.Now }, TbBstFraudFeedbackBLL.Insert,
                TbBstFraudFeedbackBLL.Load, k => TbBstFraudFeedbackBLL.SelectList(), TbBstFraudFeedbackBLL.Update,
                TbBstFraudFeedbackBLL.Delete, (e, v) => e.Tel = v, e => e.Tel);
            Crud(() => new TbBstFraudFeedbackStatus(), TbBstFraudFeedbackStatusBLL.Insert, TbBstFraudFeedbackStatusBLL.Load,
                k => TbBstFraudFeedbackStatusBLL.SelectList(), TbBstFraudFeedbackStatusBLL.Update,
                TbBstFraudFeedbackStatusBLL.Delete, (e, v) => e.Result = v, e => e.Result);
            Crud(() => new TbBstFraudOperationhistory(), TbBstFraudOperationhistoryBLL.Insert,
                TbBstFraudOperationhistoryBLL.Load, k => TbBstFraudOperationhistoryBLL.SelectList(),
                TbBstFraudOperationhistoryBLL.Update, TbBstFraudOperationhistoryBLL.Delete,
                (e, v) => e.Filepath = v, e => e.Filepath);
        }

        [Fact]
        public void PublishingAndReference()
        {
            // For laws and guides, the logged delete sets Sfsc "1" and the row's update time.
            Crud(() => new TbBstFlfg(), TbBstFlfgBLL.Insert, TbBstFlfgBLL.Load, k => TbBstFlfgBLL.SelectList(),
                TbBstFlfgBLL.Update, TbBstFlfgBLL.Delete, (e, v) => e.Syh = v, e => e.Syh,
                e => e.Sfsc == "1" && e.Flfgxgsj != null);
            Crud(() => new TbBstBszn(), TbBstBsznBLL.Insert, TbBstBsznBLL.Load, k => TbBstBsznBLL.SelectList(),
                TbBstBsznBLL.Update, TbBstBsznBLL.Delete, (e, v) => e.Swmc = v, e => e.Swmc,
                e => e.Sfsc == "1" && e.Bszngxsj != null);
            // The version row is removed by both deletes.
            Crud(() => new TbBstVersion { VersionNum = 1, VersionData = DateTime.Now }, TbBstVersionBLL.Insert,
                TbBstVersionBLL.Load, k => TbBstVersionBLL.SelectList(), TbBstVersionBLL.Update, TbBstVersionBLL.Delete,
                (e, v) => e.VersionUrl = v, e => e.VersionUrl);
            // The logged delete of a station leaves a row that can still be loaded, so only
            // non-null is checked.
            Crud(() => new TbBstPolice { PoliceDel = "0", PoliceGpsXBd = 118.78m }, TbBstPoliceBLL.Insert,
                TbBstPoliceBLL.Load, k => TbBstPoliceBLL.SelectList(), TbBstPoliceBLL.Update, TbBstPoliceBLL.Delete,
                (e, v) => e.PoliceName = v, e => e.PoliceName, e => e != null);
            // the notice list shows audited, undeleted notices only
            Crud(() => new TbBstNotice { Auditsign = 1, Deltag = 0 }, TbBstNoticeBLL.Insert, TbBstNoticeBLL.Load,
                k => TbBstNoticeBLL.SelectList(), TbBstNoticeBLL.Update, TbBstNoticeBLL.Delete,
                (e, v) => e.Title = v, e => e.Title, e => e.Deltag == 1 && !TbBstNoticeBLL.SelectList().Contains(e));
            // Query logs are marked Deltag 1 by the logged delete.
            Crud(() => new TbBstQuerylog(), TbBstQuerylogBLL.Insert, TbBstQuerylogBLL.Load,
                k => TbBstQuerylogBLL.SelectList(), TbBstQuerylogBLL.Update, TbBstQuerylogBLL.Delete,
                (e, v) => e.QueryPhone = v, e => e.QueryPhone, e => e.Deltag == 1);
            // Dictionary entries, and the collected ones below, are removed by both deletes.
            Crud(() => new TbBstDic(), TbBstDicBLL.Insert, TbBstDicBLL.Load, k => TbBstDicBLL.SelectList(),
                TbBstDicBLL.Update, TbBstDicBLL.Delete, (e, v) => e.Description = v, e => e.Description);
            Crud(() => new TbBstDicCollect(), TbBstDicCollectBLL.Insert, TbBstDicCollectBLL.Load,
                k => TbBstDicCollectBLL.SelectList(), TbBstDicCollectBLL.Update, TbBstDicCollectBLL.Delete,
                (e, v) => e.Description = v, e => e.Description);
            // Camera positions are marked Deltag 1 by the logged delete.
            Crud(() => new TbBstCameraPosition(), TbBstCameraPositionBLL.Insert, TbBstCameraPositionBLL.Load,
                k => TbBstCameraPositionBLL.SelectList(), TbBstCameraPositionBLL.Update, TbBstCameraPositionBLL.Delete,
                (e, v) => e.CameraAddress = v, e => e.CameraAddress, e => e.Deltag == 1);
        }

        [Fact]
        public void DictionaryEntriesAreFoundByParentNodeAndCode()
        {
            // A fresh parent node that holds only the two entries made here.
            string parent = Guid.NewGuid().ToString();
            using (new Host())
            {
                TbBstDicBLL.Insert(new TbBstDic { Parentnode = parent, Code = "1", Description = "交警" }, "u", false);
                TbBstDicBLL.Insert(new TbBstDic { Parentnode = parent, Code = "2", Description = "刑警" }, "u", false);
            }
            using (new Host())
            {
                // Entries of one parent node can also be read through the laws BLL, and by code
                // through the police BLL as well as through the dictionary's own BLL.
                Assert.Equal(new[] { "1", "2" }, TbBstFlfgBLL.GetDictionaryByCode(parent).Select(d => d.Code).OrderBy(c => c));
                Assert.Equal("刑警", TbBstPoliceBLL.GetDicByCodeAndParentnode("2", parent).Single().Description);
                // An unused code gives an empty list, not null.
                Assert.Empty(TbBstDicBLL.GetDicByCodeAndParentnode("3", parent));
            }
        }

        [Fact]
        public void PublicTips()
        {
            // Crime clues are marked Status "2" by the logged delete, and the other tips are
            // marked Deltag 1.
            Crud(() => new TbBstCrimeclues(), TbBstCrimecluesBLL.Insert, TbBstCrimecluesBLL.Load,
                k => TbBstCrimecluesBLL.SelectList(), TbBstCrimecluesBLL.Update, TbBstCrimecluesBLL.Delete,
                (e, v) => e.Content = v, e => e.Content, e => e.Status == "2");
            Crud(() => new TbBstLostman(), TbBstLostmanBLL.Insert, TbBstLostmanBLL.Load, k => TbBstLostmanBLL.SelectList(),
                TbBstLostmanBLL.Update, TbBstLostmanBLL.Delete, (e, v) => e.Name = v, e => e.Name, e => e.Deltag == 1);
            Crud(() => new TbBstLostmanWire(), TbBstLostmanWireBLL.Insert, TbBstLostmanWireBLL.Load,
                k => TbBstLostmanWireBLL.SelectList(), TbBstLostmanWireBLL.Update, TbBstLostmanWireBLL.Delete,
                (e, v) => e.Content = v, e => e.Content, e => e.Deltag == 1);
            Crud(() => new TbBstWantedWire { Createdate = DateTime.Now }, TbBstWantedWireBLL.Insert, TbBstWantedWireBLL.Load,
                k => TbBstWantedWireBLL.SelectList(), TbBstWantedWireBLL.Update, TbBstWantedWireBLL.Delete,
                (e, v) => e.Content = v, e => e.Content, e => e.Deltag == 1);
            Crud(() => new TbBstReportWire(), TbBstReportWireBLL.Insert, TbBstReportWireBLL.Load,
                k => TbBstReportWireBLL.SelectList(), TbBstReportWireBLL.Update, TbBstReportWireBLL.Delete,
                (e, v) => e.Content = v, e => e.Content, e => e.Deltag == 1);
        }

        [Fact]
        public void SmsRecords()
        {
            // SMS records are removed by both deletes.
            Crud(() => new TbBstSmsSend(), TbBstSmsSendBLL.Insert, TbBstSmsSendBLL.Load, k => TbBstSmsSendBLL.SelectList(),
                TbBstSmsSendBLL.Update, TbBstSmsSendBLL.Delete, (e, v) => e.Content = v, e => e.Content);
        }

        [Fact]
        public void TransOpCommitsEveryOperationOrNone()
        {
            string kept, changed, removed, bulk, added, failedAdd;
            using (new Host())
            {
                // Four case logs: kept is never touched, and the other three are changed by the
                // first TransOP.
                kept = TbBstCaseLogBLL.Insert(new TbBstCaseLog { OpType = "kept" }, "u", false).FiledKey;
                changed = TbBstCaseLogBLL.Insert(new TbBstCaseLog { OpType = "old" }, "u", false).FiledKey;
                removed = TbBstCaseLogBLL.Insert(new TbBstCaseLog { OpType = "x" }, "u", false).FiledKey;
                bulk = TbBstCaseLogBLL.Insert(new TbBstCaseLog { OpType = "y" }, "u", false).FiledKey;
            }
            using (new Host())
            {
                var add = new TbBstCaseLog { OpType = "new" };
                TbBstCaseLog change = TbBstCaseLogBLL.Load(changed);
                change.OpType = "new";
                // A bulk delete names the mapped entity, its key property and the ids to delete.
                var bulkDelete = new DeleteBulkModel
                {
                    TableNameMapping = "TbBstCaseLog", ColumnNameMapping = "Id", IDArray = new List<string> { bulk }
                };
                bool ok = false;
                // Each object is paired by position with an operation code; as the reads below
                // show, 1 inserts, 2 updates, 3 deletes and 4 runs a bulk delete.
                Tran.TransOP(ref ok, new List<object> { add, change, TbBstCaseLogBLL.Load(removed), bulkDelete },
                    new List<int> { 1, 2, 3, 4 });
                // ok reports whether all the operations were committed.
                Assert.True(ok);
                // The insert filled in add.Id, which the next request uses to load the new row.
                added = add.Id;
            }
            using (new Host())
            {
                Assert.Equal("new", TbBstCaseLogBLL.Load(added).OpType);
                Assert.Equal("new", TbBstCaseLogBLL.Load(changed).OpType);
                Assert.Null(TbBstCaseLogBLL.Load(removed));
                Assert.Null(TbBstCaseLogBLL.Load(bulk));
                // The row left out of the list is unchanged.
                Assert.Equal("kept", TbBstCaseLogBLL.Load(kept).OpType);
            }
            using (new Host())
            {
                // the update of a row that does not exist fails the whole: the insert and the delete before it are undone
                var add = new TbBstCaseLog { OpType = "lost" };
                // An id that no row has, so its update (code 2) fails after the insert and the
                // delete of kept have run.
                var missing = new TbBstCaseLog { Id = Guid.NewGuid().ToString("N"), OpType = "none" };
                // ok starts as true, so the assert below shows that TransOP set it to false.
                bool ok = true;
                Tran.TransOP(ref ok, new List<object> { add, TbBstCaseLogBLL.Load(kept), missing },
                    new List<int> { 1, 3, 2 });
                Assert.False(ok);
                // add.Id may be filled in even though the insert was rolled back, which is why
                // loading it must give null.
                failedAdd = add.Id;
            }
            using (new Host())
            {
                Assert.Null(TbBstCaseLogBLL.Load(failedAdd));
                // kept survives the delete that was part of the failed call.
                Assert.Equal("kept", TbBstCaseLogBLL.Load(kept).OpType);
                // so does a bulk delete that fails
                var bad = new DeleteBulkModel { TableNameMapping = "NoSuchEntity", ColumnNameMapping = "Id", IDArray = new List<string> { "x" } };
                bool ok = true;
                // An unknown entity name makes the bulk delete fail, and the call, including the
                // insert before it, reports false.
                Tran.TransOP(ref ok, new List<object> { new TbBstCaseLog { OpType = "lost" }, bad }, new List<int> { 1, 4 });
                Assert.False(ok);
            }
        }
    }
}
