/*
 * Drives the BLLs of each job by reflection through the same insert, load, list, update and delete
 * sequence, each step in its own Host so that later steps read stored data. Call finds a static
 * method by name. Cycle builds an entity from the type that Load returns and checks each step, and
 * Job runs Cycle without and then with logging. Resource images and dictionaries, whose keys or
 * lookups differ, get hand-written tests.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using WELVIVO.Framework.AuthBLL;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    /// <summary>
    /// Create, load, list, update and delete through each BLL of a job, as a host calls them,
    /// once without and once with the operation log (isLog).
    /// </summary>
    public class AuthCrudTests
    {
        /// <summary>
        /// Finds the public method by name alone. Type.GetMethod throws AmbiguousMatchException
        /// when a name is overloaded, so each BLL run through Job needs exactly one public Insert,
        /// Load, SelectList, Update and Delete.
        /// </summary>
        static object Call(Type bll, string method, params object[] args)
        {
            return bll.GetMethod(method).Invoke(null, args);
        }

        /// <summary>
        /// BLLs run in the order given, and the first failed assertion stops the job; most
        /// assertions carry bll.Name to show which BLL failed.
        /// </summary>
        internal static void Job(params Type[] blls)
        {
            foreach (Type bll in blls)
            {
                Cycle(bll, false);
                Cycle(bll, true);
            }
        }

        static void Cycle(Type bll, bool isLog)
        {
            // The entity type comes from Load's return type, and the first property GetProperties
            // yields is taken as the key. Insert must fill that key on the passed object, because
            // the key read back from entity has to equal FiledKey.
            Type type = bll.GetMethod("Load").ReturnType;
            PropertyInfo key = type.GetProperties()[0];
            // The first other property apart from Enabled gets a random GUID text, so it must
            // accept a string. When the entity has no such property, field stays null and the
            // value checks below pass trivially.
            PropertyInfo field = type.GetProperties().FirstOrDefault(p => p != key && p.Name != "Enabled");
            // user and text are new for each cycle, so log rows and values from other cycles or
            // runs never match.
            string user = Guid.NewGuid().ToString(), text = Guid.NewGuid().ToString(), id;
            object entity = Activator.CreateInstance(type);
            // Where the entity has an Enabled property it is set to "1"; the null-conditional
            // operator skips entities without one.
            type.GetProperty("Enabled")?.SetValue(entity, "1");
            field?.SetValue(entity, text);
            using (new Host())
            {
                var inserted = (ResultModel)Call(bll, "Insert", entity, user, isLog);
                Assert.True(inserted.ISSucceed, bll.Name);
                id = inserted.FiledKey;
                Assert.Equal(key.GetValue(entity), id);
            }
            using (new Host())
            {
                object loaded = Call(bll, "Load", id);
                Assert.Equal(text, field == null ? text : field.GetValue(loaded));
                // The stored row must be among the SelectList results, matched by comparing its
                // key property.
                Assert.Contains(((IEnumerable)Call(bll, "SelectList")).Cast<object>(), e => id.Equals(key.GetValue(e)));
                // The change is made on the loaded object and written with Update, and the next
                // Host must read "changed" back.
                field?.SetValue(loaded, "changed");
                Assert.True(((ResultModel)Call(bll, "Update", loaded, user, isLog)).ISSucceed, bll.Name);
            }
            using (new Host())
            {
                Assert.Equal("changed", field == null ? "changed" : field.GetValue(Call(bll, "Load", id)));
                Assert.True(((ResultModel)Call(bll, "Delete", id, user, isLog)).ISSucceed, bll.Name);
            }
            using (new Host())
            {
                Assert.Null(Call(bll, "Load", id));
                // Only this cycle's user matches, and sorting both sides makes the check ignore
                // log order. With isLog there must be exactly one create, one modify and one
                // delete entry; without it there must be none.
                var logged = AppLogBLL.SelectList().Where(l => l.UserId == user).Select(l => l.LogContent).OrderBy(c => c);
                Assert.Equal(isLog ? new[] { "修改", "删除", "新建" }.OrderBy(c => c) : Enumerable.Empty<string>(), logged);
            }
        }

        [Fact]
        public void EnterpriseOrganisationsUsersAndStations()
        {
            Job(typeof(EntOrganizationBLL), typeof(EntUserBLL), typeof(EntStationBLL), typeof(EntUserStationBLL));
        }

        [Fact]
        public void AppOrganisationsAndAreas()
        {
            Job(typeof(AppOrganizationBLL), typeof(AppAreaBLL));
        }

        [Fact]
        public void RolesAndGrants()
        {
            Job(typeof(AppRoleBLL), typeof(AppRoleUserBLL), typeof(AppRoleResourceBLL), typeof(AppRoleResWRuleBLL),
                typeof(AppRoleResDRuleBLL), typeof(AppLocalroleBLL), typeof(AppLocalroleRoleBLL), typeof(AppLocalroleUserBLL));
        }

        [Fact]
        public void ResourcesAndMenus()
        {
            Job(typeof(AppResourceBLL), typeof(AppImageBLL), typeof(AppDesktopIconBLL), typeof(AppKjfsBLL),
                typeof(AppWidgetruleBLL), typeof(AppDataruleBLL), typeof(AppExtendDefinitionBLL));
        }

        [Fact]
        public void ResourceImagesAreKeyedByResourceImageAndKind()
        {
            string res = Guid.NewGuid().ToString(), image = Guid.NewGuid().ToString(), user = Guid.NewGuid().ToString();
            using (new Host())
            {
                // The two rows share ResId and ImageId and differ only in Lb, so Load and Delete
                // need all three values to pick one row.
                Assert.True(AppResourceImageBLL.Insert(new AppResourceImage { ResId = res, ImageId = image, Lb = "1", AreaId = "a" }, user, true).ISSucceed);
                Assert.True(AppResourceImageBLL.Insert(new AppResourceImage { ResId = res, ImageId = image, Lb = "2", AreaId = "b" }, user, false).ISSucceed);
            }
            using (new Host())
            {
                AppResourceImage first = AppResourceImageBLL.Load(res, image, "1");
                Assert.Equal("a", first.AreaId);
                // Both rows of the resource must be listed.
                Assert.Equal(2, AppResourceImageBLL.SelectList().Count(i => i.ResId == res));
                first.AreaId = "c";
                Assert.True(AppResourceImageBLL.Update(first, user, true).ISSucceed);
            }
            using (new Host())
            {
                Assert.Equal("c", AppResourceImageBLL.Load(res, image, "1").AreaId);
                // Updating the Lb "1" row must leave the Lb "2" row unchanged.
                Assert.Equal("b", AppResourceImageBLL.Load(res, image, "2").AreaId);
                Assert.True(AppResourceImageBLL.Delete(res, image, "1", user, true).ISSucceed);
                Assert.True(AppResourceImageBLL.Delete(res, image, "2", user, false).ISSucceed);
                // Deleting a row that is already gone reports failure rather than success.
                Assert.False(AppResourceImageBLL.Delete(res, image, "2", user, false).ISSucceed);
            }
            using (new Host())
                Assert.DoesNotContain(AppResourceImageBLL.SelectList(), i => i.ResId == res);
        }

        [Fact]
        public void AdminSideGrants()
        {
            Job(typeof(AdminResourceBLL), typeof(AdminUserResourceBLL), typeof(AdminUserResourceDataruleBLL),
                typeof(AdminUserResourceWidgetruleBLL), typeof(AdminDataruleBLL), typeof(AdminWidgetruleBLL));
        }

        [Fact]
        public void DictionaryListsTheEnabledEntriesOfAType()
        {
            // After the generic cycle, a type with one enabled and one disabled entry checks
            // filtering by type code.
            Job(typeof(AppDictionaryTypeBLL), typeof(AppDictionaryBLL));
            string code = Guid.NewGuid().ToString();
            using (new Host())
            {
                string type = AppDictionaryTypeBLL.Insert(new AppDictionaryType { TypeCode = code, Enabled = "1" }, "u", false).FiledKey;
                AppDictionaryBLL.Insert(new AppDictionary { TypeId = type, DictMc = "男", Enabled = "1" }, "u", false);
                AppDictionaryBLL.Insert(new AppDictionary { TypeId = type, DictMc = "停用", Enabled = "0" }, "u", false);
            }
            using (new Host())
            {
                // SelectListByType takes the type code, not the type id, and returns only the
                // entry whose Enabled is "1".
                Assert.Equal(new[] { "男" }, AppDictionaryBLL.SelectListByType(code).Select(d => d.DictMc));
                // An unknown type code gives null, not an empty list.
                Assert.Null(AppDictionaryBLL.SelectListByType(Guid.NewGuid().ToString()));
            }
        }
    }
}
