/*
 * Runs each permit BLL through one lifecycle by reflection: insert, list, load, update, delete,
 * and then a check of APP_LOG. Cycle calls each BLL's static methods by name and sets the entity's
 * Enabled and Xgr properties by name. Each phase runs in its own Host. NHibernate's metadata
 * supplies the identifier used to match listed rows and the table name that the logged entries
 * must carry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Persister.Entity;
using WELVIVO.Framework.AuthBLL;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTBLL;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    /// <summary>Permit applications: each department's BLLs through insert, load, list, update and delete.</summary>
    public class PermitTests
    {
        /// <summary>
        /// Invokes B's public static method of that name with a null target, passing args in order.
        /// </summary>
        static object Call<B>(string method, params object[] args) => typeof(B).GetMethod(method).Invoke(null, args);

        static T New<T>(string enabled) where T : new()
        {
            var e = new T();
            typeof(T).GetProperty("Enabled").SetValue(e, enabled);
            return e;
        }

        static string Xgr(object e) => (string)e.GetType().GetProperty("Xgr").GetValue(e);

        // One row written without isLog and one with it, each in its own requests; the logged one leaves
        // 新建/修改/删除 in APP_LOG under the entity's table. Lists keep only Enabled '1'.
        static void Cycle<B, T>() where T : class, new()
        {
            // A new user for each cycle keeps each BLL's APP_LOG entries apart from the others.
            string user = Guid.NewGuid().ToString(), k0, k1, k2;
            using (new Host())
            {
                // k0 is disabled and k1 enabled, and both are written without logging. k2 is
                // enabled and logged, so only k2's operations should reach APP_LOG.
                k0 = ((ResultModel)Call<B>("Insert", New<T>("0"), user, false)).FiledKey;
                k1 = ((ResultModel)Call<B>("Insert", New<T>("1"), user, false)).FiledKey;
                var r = (ResultModel)Call<B>("Insert", New<T>("1"), user, true);
                Assert.True(r.ISSucceed);
                k2 = r.FiledKey;
            }
            var meta = (AbstractEntityPersister)Db.SessionFactory.GetClassMetadata(typeof(T));
            // Each listed entity is mapped to its identifier through the persister, so keys
            // compare whatever the key property is called.
            Func<IEnumerable<object>> listed = () => ((IList<T>)Call<B>("SelectList")).Select(e => meta.GetIdentifier(e));
            using (new Host())
            {
                // Intersecting drops other rows, and k0 must already be filtered out as disabled.
                // Ordering by Equals(k2) puts k1 (false) before k2 (true), so the list's own order
                // does not matter.
                Assert.Equal(new object[] { k1, k2 }, listed().Intersect(new object[] { k0, k1, k2 }).OrderBy(k => k.Equals(k2)));
                foreach (var k in new[] { k1, k2 })
                {
                    var e = Call<B>("Load", k);
                    e.GetType().GetProperty("Xgr").SetValue(e, "改" + k);
                    // Only k2's update is logged.
                    Assert.Equal(0, ((ResultModel)Call<B>("Update", e, user, k == k2)).ErrorCode);
                }
            }
            using (new Host())
            {
                Assert.Equal("改" + k1, Xgr(Call<B>("Load", k1)));
                Assert.Equal("改" + k2, Xgr(Call<B>("Load", k2)));
                // A delete without logging returns the deleted key in FiledKey.
                Assert.Equal(k1, ((ResultModel)Call<B>("Delete", k1, user, false)).FiledKey);
                Assert.True(((ResultModel)Call<B>("Delete", k2, user, true)).ISSucceed);
            }
            using (new Host())
            {
                Assert.Null(Call<B>("Load", k1));
                Assert.Empty(listed().Intersect(new object[] { k1, k2 }));
                var logged = AppLogBLL.SelectList().Where(l => l.UserId == user).ToList();
                // Both sides are sorted, so the three log contents may be written in any order.
                Assert.Equal(new[] { "新建", "修改", "删除" }.OrderBy(c => c), logged.Select(l => l.LogContent).OrderBy(c => c));
                // The third argument makes the table name comparison ignore case.
                Assert.All(logged, l => Assert.Equal(meta.TableName, l.LogObject, true));
                // Removes the disabled row as well; its result is not checked.
                Call<B>("Delete", k0, user, false);
                // deleting what is gone fails with the delete code
                Assert.Equal(-9994, ((ResultModel)Call<B>("Delete", k1, user, false)).ErrorCode);
            }
        }

        [Fact]
        public void Household()
        {
            Cycle<MsjHzFytwzyjrlhBLL, MsjHzFytwzyjrlh>();
            Cycle<MsjHzGbgrddlhBLL, MsjHzGbgrddlh>();
            Cycle<MsjHzHkqySqryBLL, MsjHzHkqySqry>();
            Cycle<MsjHzHkzmbggzBLL, MsjHzHkzmbggz>();
            Cycle<MsjHzHkzxBLL, MsjHzHkzx>();
            Cycle<MsjHzLhpsbBLL, MsjHzLhpsb>();
            Cycle<MsjHzMhpsbBLL, MsjHzMhpsb>();
            Cycle<MsjHzSyznlhBLL, MsjHzSyznlh>();
            Cycle<HkqyRecordBLL, MsjHzHkqy>();
            Cycle<HzSqryRecordBLL, MsjHzHkqySqry>();
            Cycle<SldedsfzRecordBLL, MsjHzSldedsfz>();
        }

        [Fact]
        public void SecurityServices()
        {
            Cycle<MsjBaSqslbapxdwBLL, MsjBaSqslbapxdw>();
            Cycle<BafwqyslRecordBLL, MsjBaBafwqysl>();
            Cycle<UnitRecordBLL, MsjBaDwzxzpbayba>();
            Cycle<FileRecordBLL, MsjBaSqblbayz>();
        }

        [Fact]
        public void DrugControl()
        {
            Cycle<MsjJdYzdhxpgmsqBLL, MsjJdYzdhxpgmsq>();
            Cycle<MsjJdYzdhxpyssqBLL, MsjJdYzdhxpyssq>();
        }

        [Fact]
        public void PublicOrder()
        {
            Cycle<MsjZaAqjsffcpscBLL, MsjZaAqjsffcpsc>();
            Cycle<MsjZaKsybaBLL, MsjZaKsyba>();
            Cycle<MsjZaKsybacyryBLL, MsjZaKsybacyry>();
            Cycle<MsjZaYqbzBLL, MsjZaYqbz>();
            Cycle<GmRecordBLL, MsjZaJdhxpgmpz>();
            Cycle<SafetyCasePersonnelBLL, MsjZaAqjsffgcZysjry>();
            Cycle<SafetyCaseRecordBLL, MsjZaAqjsffgcsjfa>();
            Cycle<YlcsbaRecordBLL, MsjZaYlcsba>();
        }

        [Fact]
        public void TechnicalPrevention()
        {
            Cycle<MsjJwbAqjsffgcsjfaBLL, MsjJwbAqjsffgcsjfa>();
            Cycle<MsjJwbAqjsffgcZysjryBLL, MsjJwbAqjsffgcZysjry>();
        }

        [Fact]
        public void CriminalRecordCertificates()
        {
            Cycle<MsjXjJdcbdqzmBLL, MsjXjJdcbdqzm>();
            Cycle<CriminalInterviewRecordBLL, MsjXjCjywfzjlzmsq>();
        }

        [Fact]
        public void Legal()
        {
            Cycle<MsjFzGjpcsqBLL, MsjFzGjpcsq>();
            Cycle<FzSqRecordBLL, MsjFzXzfysq>();
        }

        [Fact]
        public void Wj() => Cycle<WsbaRecordBLL, MsjWjWsba>();
    }
}
