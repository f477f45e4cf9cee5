/*
 * Checks Tran.TransOP, which applies a list of entities, each paired with an operation code,
 * inside one transaction. Roles are first inserted and committed in separate Hosts. The batch then
 * runs in its own Host, and a final Host checks that every change was stored or, after a failure,
 * that none was.
 */
using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthBLL;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    /// <summary>
    /// Tran.TransOP: several operations (1 Save, 2 Update, 3 Delete, 4 bulk delete) in one transaction.
    /// </summary>
    public class AuthTranTests
    {
        /// <summary>
        /// Inserts and commits a role in its own Host and returns its key.
        /// </summary>
        static string NewRole(string name)
        {
            using (new Host())
                return AppRoleBLL.Insert(new AppRole { RoleName = name, Enabled = "1" }, "u", false).FiledKey;
        }

        /// <summary>
        /// Wraps one operation for the OpClass form of TransOP: o is the object and t its operation
        /// code.
        /// </summary>
        static OpClass<object, int> Op(object o, int t)
        {
            return new OpClass<object, int> { o = o, t = t };
        }

        [Fact]
        public void OperationsAreCommittedTogether()
        {
            string changed = NewRole("old"), deleted = NewRole("d"), bulk1 = NewRole("b1"), bulk2 = NewRole("b2");
            var added = new AppRole { RoleName = "new", Enabled = "1" };
            bool ok = false;
            using (new Host())
            {
                AppRole role = AppRoleBLL.Load(changed);
                role.RoleName = "renamed";
                // A bulk delete names the entity and its key column by mapping name and lists the
                // keys; where is empty, so only IDArray limits the rows.
                var bulk = new DeleteBulkModel { TableNameMapping = "AppRole", ColumnNameMapping = "RoleId", IDArray = new List<string> { bulk1, bulk2 }, where = "" };
                // ok is passed by reference and must come back true once all four operations are
                // committed.
                Tran.TransOP(ref ok, new List<OpClass<object, int>> { Op(added, 1), Op(role, 2), Op(AppRoleBLL.Load(deleted), 3), Op(bulk, 4) });
            }
            Assert.True(ok);
            using (new Host())
            {
                // The save fills in the new role's key on the object, so the role can be loaded
                // afterwards.
                Assert.Equal("new", AppRoleBLL.Load(added.RoleId).RoleName);
                Assert.Equal("renamed", AppRoleBLL.Load(changed).RoleName);
                Assert.Null(AppRoleBLL.Load(deleted));
                Assert.Null(AppRoleBLL.Load(bulk1));
                Assert.Null(AppRoleBLL.Load(bulk2));
            }
        }

        [Fact]
        public void AFailingOperationRollsBackTheOthers()
        {
            string kept = NewRole("kept");
            var added = new AppRole { RoleName = "new", Enabled = "1" };
            // This role's key was never stored, so updating it fails after the save and delete
            // earlier in the list have run.
            var missing = new AppRole { RoleId = Guid.NewGuid().ToString("N"), RoleName = "none" };
            bool ok = true;
            using (new Host())
                Assert.ThrowsAny<Exception>(() => Tran.TransOP(ref ok, new List<OpClass<object, int>> { Op(added, 1), Op(AppRoleBLL.Load(kept), 3), Op(missing, 2) }));
            Assert.False(ok);
            using (new Host())
            {
                Assert.Null(AppRoleBLL.Load(added.RoleId));
                Assert.NotNull(AppRoleBLL.Load(kept));
            }
        }

        [Fact]
        public void TheListFormsRollBackAndReportFailure()
        {
            string kept = NewRole("kept");
            var added = new AppRole { RoleName = "new", Enabled = "1" };
            // A bulk delete on an entity name that does not exist makes the third operation fail.
            var bad = new DeleteBulkModel { TableNameMapping = "NoSuchEntity", ColumnNameMapping = "Id", IDArray = new List<string> { "x" }, where = "" };
            bool ok = true;
            using (new Host())
                Tran.TransOP(ref ok, new List<object> { added, AppRoleBLL.Load(kept), bad }, new List<int> { 1, 3, 4 });
            Assert.False(ok);
            using (new Host())
            {
                Assert.Null(AppRoleBLL.Load(added.RoleId));
                Assert.NotNull(AppRoleBLL.Load(kept));
                // The form without ok applies and commits the delete, which the next Host checks.
                Tran.TransOP(new List<object> { AppRoleBLL.Load(kept) }, new List<int> { 3 });
            }
            using (new Host())
                Assert.Null(AppRoleBLL.Load(kept));
        }
    }
}
