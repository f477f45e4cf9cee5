/*
 * Checks JWBST BLL methods that run raw SQL through OrclHelper, each on rows its own test inserted
 * under keys from Fresh. Every step is a separate Host request, so what one step writes is read
 * back through a new session in the next. Asserts cover both the found and the not-found case of
 * each lookup, and a last test repeats a read many times in one request to show that connections
 * are given back.
 */
using System;
using System.Linq;
using WELVIVO.JWBST.JWBSTBLL;
using WELVIVO.JWBST.JWBSTEntity;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    /// <summary>
    /// The JWBST methods that run raw SQL through OrclHelper, each job on rows its test made (fresh keys).
    /// </summary>
    public class JwbstRawSqlTests
    {
        /// <summary>
        /// 32 hex digits without dashes.
        /// </summary>
        static string Fresh() { return Guid.NewGuid().ToString("N"); }

        [Fact]
        public void PhoneCheckLoginsLastLoginAndPasswordChange()
        {
            string phone = Fresh(), id;
            using (new Host())
                id = TbBstUserBLL.Insert(new TbBstUser { PhoneNo = phone, PassWord = "pw1" }, "u", false).FiledKey;
            using (new Host())
            {
                // SelectUser returns the number of users with the phone: 1 for this user and 0 for
                // a fresh phone.
                Assert.Equal(1, TbBstUserBLL.SelectUser(phone));
                Assert.Equal(0, TbBstUserBLL.SelectUser(Fresh()));
                // UserLogin and ISExist return the user's id on a match and an empty string, not
                // null, on a wrong password.
                Assert.Equal(id, TbBstUserBLL.UserLogin(phone, "pw1"));
                Assert.Equal("", TbBstUserBLL.UserLogin(phone, "pw2"));
                Assert.Equal(id, TbBstUserBLL.ISExist(phone, "pw1"));
                Assert.Equal("", TbBstUserBLL.ISExist(phone, "pw2"));
                TbBstUserBLL.Updatetime(id);
                // ModefiyPass takes the new password first and the id second, and returns the
                // number of rows changed.
                Assert.Equal(1, TbBstUserBLL.ModefiyPass("pw2", id));
                Assert.Equal(id, TbBstUserBLL.UserLogin(phone, "pw2"));
                Assert.Equal("", TbBstUserBLL.UserLogin(phone, "pw1"));
            }
            using (new Host())
            {
                // Updatetime wrote today's date into LastLoginDate, which is read back as text.
                Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), TbBstUserBLL.Load(id).LastLoginDate);
                Assert.True(TbBstUserBLL.Delete(id, "u", false).ISSucceed);
            }
            using (new Host()) // a deleted user logs in no more
            {
                Assert.Equal("", TbBstUserBLL.UserLogin(phone, "pw2"));
                Assert.Equal("", TbBstUserBLL.ISExist(phone, "pw2"));
            }
        }

        [Fact]
        public void QuotaDuplicatePlateAndListsByUserAndAuditState()
        {
            string user = Fresh(), audited = Fresh(), waiting = Fresh();
            using (new Host())
            {
                // With no cars yet, a quota of one is free.
                Assert.True(TbBstCarBLL.CheckNum(user, 1));
                TbBstCarBLL.Insert(new TbBstCar { UserId = user, CarCarlicense = audited, Isaudit = "1", Isdel = "0" }, "u", false);
                TbBstCarBLL.Insert(new TbBstCar { UserId = user, CarCarlicense = waiting, Isaudit = "0", Isdel = "0" }, "u", false);
                // A car marked deleted, which counts neither towards the quota nor in the lists.
                TbBstCarBLL.Insert(new TbBstCar { UserId = user, CarCarlicense = Fresh(), Isaudit = "0", Isdel = "1" }, "u", false);
            }
            using (new Host())
            {
                // one audited car: a quota of one is used up, a quota of two is not
                Assert.False(TbBstCarBLL.CheckNum(user, 1));
                Assert.True(TbBstCarBLL.CheckNum(user, 2));
                // CheckRepeat is true when the plate may be added: false for the same user and
                // plate, and true when either one differs.
                Assert.False(TbBstCarBLL.CheckRepeat(user, audited));
                Assert.True(TbBstCarBLL.CheckRepeat(user, Fresh()));
                Assert.True(TbBstCarBLL.CheckRepeat(Fresh(), audited));
                // Listing by user leaves out the deleted car, and order is ignored.
                Assert.Equal(new[] { audited, waiting }.OrderBy(p => p),
                    TbBstCarBLL.CheckCarByUserID(user).Select(c => c.CarCarlicense).OrderBy(p => p));
                // Filtering by audit state splits the two live cars.
                Assert.Equal(waiting, TbBstCarBLL.CheckCarByUserIDAndAudit(user, "0").Single().CarCarlicense);
                Assert.Equal(audited, TbBstCarBLL.CheckCarByUserIDAndAudit(user, "1").Single().CarCarlicense);
            }
        }

        [Fact]
        public void DriverExistsByUserAndPhone()
        {
            string user = Fresh(), phone = Fresh();
            using (new Host())
                TbBstDriverBLL.Insert(new TbBstDriver { UserId = user, DriverPhone = phone }, "u", false);
            using (new Host())
            {
                // true means the driver may be added: none with that phone yet
                Assert.False(TbBstDriverBLL.IsExist(user, phone));
                // A different phone, or the same phone under another user, is still free to add.
                Assert.True(TbBstDriverBLL.IsExist(user, Fresh()));
                Assert.True(TbBstDriverBLL.IsExist(Fresh(), phone));
            }
        }

        [Fact]
        public void ViolationsByUserAndPlate()
        {
            string user = Fresh(), plate = Fresh();
            // A fixed date, so that BreakDate and UpdateDate can be compared exactly after the
            // round trip.
            DateTime day = new DateTime(2024, 3, 5, 8, 30, 0);
            using (new Host())
            {
                TbBstBreakRoleRecBLL.Insert(new TbBstBreakRoleRec { UserId = user, CarNo = plate, BreakDate = day,
                    BreakScore = "3", UpdateDate = day.AddDays(1) }, "u", false);
                // a violation not updated yet
                TbBstBreakRoleRecBLL.Insert(new TbBstBreakRoleRec { UserId = user, CarNo = plate, BreakDate = day.AddDays(2),
                    BreakScore = "6" }, "u", false);
                // Another plate of the same user, which SelectCarInfo leaves out.
                TbBstBreakRoleRecBLL.Insert(new TbBstBreakRoleRec { UserId = user, CarNo = Fresh(), BreakDate = day }, "u", false);
            }
            using (new Host())
            {
                // Sorted by BreakDate here, so the order SelectCarInfo returns does not matter.
                var found = TbBstBreakRoleRecBLL.SelectCarInfo(user, plate).OrderBy(b => b.BreakDate).ToList();
                Assert.Equal(new[] { "3", "6" }, found.Select(b => b.BreakScore));
                Assert.Equal(new DateTime?[] { day, day.AddDays(2) }, found.Select(b => b.BreakDate));
                // A missing UpdateDate reads back as null.
                Assert.Equal(new DateTime?[] { day.AddDays(1), null }, found.Select(b => b.UpdateDate));
                // The plate alone is not enough: another user with this plate finds nothing.
                Assert.Empty(TbBstBreakRoleRecBLL.SelectCarInfo(Fresh(), plate));
            }
        }

        [Fact]
        public void SerialNumbersSoundPhoneListsAuditAndPictures()
        {
            // table is a fresh name, so its serial counter starts from nothing.
            string today = DateTime.Now.ToString("yyyyMMdd"), table = Fresh(), phone = Fresh(), area = Fresh();
            // serial numbers are digits: later ones sort after every earlier one
            string stamp = DateTime.Now.ToString("yyyyMMddHHmmssfffffff"), lsh = stamp + "1", done = stamp + "2";
            DateTime audited = new DateTime(2024, 3, 5, 9, 0, 0);
            using (new Host())
            {
                // GetLSH gives today's date followed by a four-digit count that rises by one per
                // call for the same table name: 0001, 0002, 0003.
                Assert.Equal(new[] { today + "0001", today + "0002", today + "0003" },
                    Enumerable.Range(0, 3).Select(i => TbBstFastprocessBLL.GetLSH(table)));
                // a new day starts again at 0001
                WELVIVO.JWBST.JWBSTDAL.OrclHelper.ExecuteOracle("update tb_bst_lsh set lshdate = '20000101' where tablename = '" + table + "'");
                // Once the stored date is set back, the next call counts from 0001 again.
                Assert.Equal(new[] { today + "0001", today + "0002" }, new[] { TbBstFastprocessBLL.GetLSH(table), TbBstFastprocessBLL.GetLSH(table) });
                // Completed (FastComplete "1") and not audited.
                TbBstFastprocessBLL.Insert(new TbBstFastprocess { FastLsh = lsh, FastPhonea = phone, FastAddress = area,
                    FastUptime = DateTime.Now, FastAuditstatus = "0", FastComplete = "1" }, "u", false);
                // Completed and audited, with the largest of the three serials (stamp + "2").
                TbBstFastprocessBLL.Insert(new TbBstFastprocess { FastLsh = done, FastPhonea = phone, FastAddress = area,
                    FastUptime = DateTime.Now, FastAuditstatus = "1", FastAudittime = audited, FastAuditresult = "ok",
                    FastComplete = "1" }, "u", false);
                // Not completed, so GetInfoByPhone leaves it out; its serial, stamp + "0", is the
                // smallest.
                TbBstFastprocessBLL.Insert(new TbBstFastprocess { FastLsh = stamp + "0", FastPhonea = phone, FastAddress = area,
                    FastUptime = DateTime.Now, FastAuditstatus = "0", FastComplete = "0" }, "u", false);
                TbBstFastprocessFileBLL.Insert(new TbBstFastprocessFile { Fastlsh = lsh, Filepicnum = "1", Upfile = "a.jpg" }, "u", false);
                TbBstFastprocessFileBLL.Insert(new TbBstFastprocessFile { Fastlsh = lsh, Filepicnum = "2", Upfile = "b.jpg" }, "u", false);
            }
            using (new Host())
            {
                // GetLastLSH returns the largest serial, done, because the three serials share
                // stamp and differ only in their last digit.
                Assert.Equal(done, TbBstFastprocessBLL.GetLastLSH());
                // UpSound stores the sound file name on the case with this serial, and returns
                // false when no case has it.
                Assert.True(TbBstFastprocessBLL.UpSound("s.amr", lsh));
                Assert.False(TbBstFastprocessBLL.UpSound("s.amr", Fresh()));
                // the completed cases of the phone, audited or not
                var cases = TbBstFastprocessBLL.GetInfoByPhone(phone).OrderBy(f => f.FastAuditstatus).ToList();
                // FastAuditstatus is read back as a label rather than the stored "0" or "1": 已审核
                // for "1" and 未审核 for "0".
                Assert.Equal(new[] { "已审核", "未审核" }, cases.Select(f => f.FastAuditstatus));
                Assert.Equal(new DateTime?[] { audited, null }, cases.Select(f => f.FastAudittime));
                Assert.Equal("ok", TbBstFastprocessBLL.GetAduitByLSH(done).FastAuditresult);
                TbBstFastprocess waiting = TbBstFastprocessBLL.GetAduitByLSH(lsh);
                Assert.Equal(new object[] { "未审核", null, area }, new object[] { waiting.FastAuditstatus, waiting.FastAudittime, waiting.FastAddress });
                // This fresh area has one unaudited completed case; the uncompleted case with
                // status "0" is not counted.
                Assert.Equal(1, TbBstFastprocessBLL.GetUnAuditByAd(area));
                Assert.True(TbBstFastprocessBLL.GetUnAuditByAd("370100000000") >= 1);
                // IsExistLSH is true only for a serial that has picture rows.
                Assert.True(TbBstFastprocessFileBLL.IsExistLSH(lsh));
                Assert.False(TbBstFastprocessFileBLL.IsExistLSH(done));
                Assert.Equal(new[] { "1 a.jpg", "2 b.jpg" },
                    TbBstFastprocessFileBLL.GetPicByLSH(lsh).Select(f => f.Filepicnum + " " + f.Upfile).OrderBy(s => s));
            }
            using (new Host())
                Assert.Equal("s.amr", TbBstFastprocessBLL.SelectList().Single(f => f.FastLsh == lsh).FastSound);
        }

        [Fact]
        public void AlarmInsertAndCheckReportImageAndSound()
        {
            string alarm = Fresh(), report;
            // Small byte arrays that are compared byte for byte after being read back from the
            // report's columns.
            byte[] image = { 0xFF, 0xD8, 0x00, 0x7F }, sound = { 1, 2, 3 };
            using (new Host())
            {
                // Before the alarm exists, no alarm file row is found under its key.
                Assert.False(TbBstOnlineAlarmFileBLL.IsExist(alarm));
                // InsertGetID takes its key from the entity, and after it IsExist finds that key.
                Assert.True(TbBstOnlineAlarmBLL.InsertGetID(new TbBstOnlineAlarm { OnlineAlarmPkid = alarm, PhoneNo = "13800000000",
                    AlarmMessage = "救命", AlarmDate = "2024-03-05 08:30:00" }));
                Assert.True(TbBstOnlineAlarmFileBLL.IsExist(alarm));
                report = TbBstOnlinereportBLL.Insert(new TbBstOnlinereport { RContent = "r" }, "u", false).FiledKey;
            }
            using (new Host())
            {
                Assert.Equal("救命", TbBstOnlineAlarmBLL.Load(alarm).AlarmMessage);
                // InsertPicByID and InsertSoundByID write the bytes to an existing report and
                // return false when no report has the id.
                Assert.True(TbBstOnlinereportBLL.InsertPicByID(image, report));
                Assert.True(TbBstOnlinereportBLL.InsertSoundByID(sound, report));
                Assert.False(TbBstOnlinereportBLL.InsertPicByID(image, Fresh()));
            }
            using (new Host())
            {
                TbBstOnlinereport read = TbBstOnlinereportBLL.Load(report);
                Assert.Equal(image, read.RImage);
                Assert.Equal(sound, read.RSound);
            }
        }

        [Fact]
        public void ReadersGiveTheirConnectionBack()
        {
            using (new Host())
            {
                // Repeated reads in one request, each of which must give back its connection,
                // otherwise later reads could not get one; the final read must still run and find
                // nothing.
                for (int i = 0; i < 120; i++) TbBstFastprocessFileBLL.GetPicByLSH(Guid.NewGuid().ToString());
                Assert.Empty(TbBstFastprocessFileBLL.GetPicByLSH(Guid.NewGuid().ToString()));
            }
        }
    }
}
