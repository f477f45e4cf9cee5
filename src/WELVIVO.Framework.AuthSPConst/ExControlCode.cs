/*
 * Groups string constants into one nested class per module. Each class holds a module code plus
 * control names for that module's actions. All nested classes define the same five action
 * constants, Create, Update, Delete, Query and GetModel, with identical values, and three classes
 * add extra ones. Because the action values repeat across modules, only the pair of module code
 * and action value tells one module's control from another's. Every member is const and read
 * through the type name, as in ExControlCode.Domain.Create, so no state is shared and no call
 * order applies.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    /// <summary>
    /// Declares no members of its own and only nests public, non-static classes of constants. C#
    /// copies const values into calling assemblies at compile time, so changing any value here
    /// means rebuilding every assembly that reads it.
    /// </summary>
    public class ExControlCode
    {
        #region Domain
        /// <summary>
        /// Domain
        /// </summary>
        public class Domain
        {
            /// <summary>
            /// The module code for this group. The action constants below carry no module prefix,
            /// so this value is what separates them from other groups' identical action values.
            /// </summary>
            public const string DomainCode = "DOMAIN";

            /// <summary>
            /// The five action values from here down are repeated verbatim in every nested class.
            /// Editing one here without the others makes Domain's Create differ from every other
            /// module's Create.
            /// </summary>
            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion


        #region DataRule
        /// <summary>
        /// DataRule
        /// </summary>
        public class DataRule
        {
            /// <summary>
            /// Differs from SysDataRule's SYSDATARULE only by the SYS prefix, so the two codes must
            /// stay distinct exactly as written.
            /// </summary>
            public const string DataRuleCode = "DATARULE";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region SysDataRule
        /// <summary>
        /// SysDataRule
        /// </summary>
        public class SysDataRule
        {
            /// <summary>
            /// Paired with DataRule above: the member names and action values match, and only this
            /// code tells the two apart.
            /// </summary>
            public const string SysDataRuleCode = "SYSDATARULE";

            public const string Create = "imgCreate";
            public const string Update = "imgUpdate";
            public const string Delete = "imgDelete";
            public const string Query = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region AppWidgetRule
        /// <summary>
        /// AppWidgetRule
        /// </summary>
        public class AppWidgetRule
        {
            /// <summary>
            /// Shares its five action values and the extra SelectResID with SysWidgetRule, so
            /// APPWIDGETRULE versus SYSWIDGETRULE is the only difference between the two sets.
            /// </summary>
            public const string AppWidgetRuleCode = "APPWIDGETRULE";

            public const string Create = "imgCreate";
            public const string Update = "imgUpdate";
            public const string Delete = "imgDelete";
            public const string Query = "imgQuery";
            public const string GetModel = "imgGetModel";
            /// <summary>
            /// Unlike the action values above, this value has no img prefix, and the value is the
            /// same as the member name.
            /// </summary>
            public const string SelectResID = "SelectResID";
        }
        #endregion

        #region SysWidgetRule
        /// <summary>
        /// SysWidgetRule
        /// </summary>
        public class SysWidgetRule
        {
            /// <summary>
            /// Paired with AppWidgetRule above, which differs from this code only by the App prefix
            /// in place of Sys.
            /// </summary>
            public const string SysWidgetRuleCode = "SYSWIDGETRULE";

            public const string Create = "imgCreate";
            public const string Update = "imgUpdate";
            public const string Delete = "imgDelete";
            public const string Query = "imgQuery";
            public const string GetModel = "imgGetModel";
            /// <summary>
            /// Same name and value as AppWidgetRule.SelectResID, so both widget rule classes expose
            /// this extra action identically.
            /// </summary>
            public const string SelectResID = "SelectResID";
        }
        #endregion

        #region ORG
        /// <summary>
        /// ORG
        /// </summary>
        public class ORG
        {
            /// <summary>
            /// The code ORG is also the last part of AppORG's APPORG, so the two must be compared
            /// as whole strings.
            /// </summary>
            public const string ORGCode = "ORG";

            public const string Create = "imgCreate";
            public const string Update = "imgUpdate";
            public const string Delete = "imgDelete";
            public const string Query = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region Admin
        /// <summary>
        /// Admin
        /// </summary>
        public class Admin
        {
            /// <summary>
            /// Admin is the only class with more than one action beyond the common five.
            /// </summary>
            public const string AdminCode = "ADMIN";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";

            /// <summary>
            /// The next three members hold values that begin with imgUser rather than matching
            /// their names; for example, AuthResource holds imgUserResource.
            /// </summary>
            public const string InitPWD = "imgInitPWD";
            public const string AuthResource = "imgUserResource";
            public const string AuthDataRule = "imgUserDataRule";
            public const string AuthWidgetRule = "imgUserWidgetRule";
        }
        #endregion

        #region SysFunc
        /// <summary>
        /// SysFunc
        /// </summary>
        public class SysFunc
        {
            /// <summary>
            /// Carries only the common five actions, with no extras.
            /// </summary>
            public const string SysFuncCode = "SYSFUNC";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region DictXtdl
        /// <summary>
        /// DictXtdl
        /// </summary>
        public class DictXtdl
        {
            /// <summary>
            /// The code joins its parts with an underscore, as LogLogin's LOG_LOGIN does, whereas
            /// codes such as SYSDATARULE use none, so the exact spelling matters.
            /// </summary>
            public const string DictXtdlCode = "DICT_XTDL";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region Dict
        /// <summary>
        /// Dict
        /// </summary>
        public class Dict
        {
            /// <summary>
            /// DICT is the start of DictXtdl's DICT_XTDL, so only a whole-string comparison keeps
            /// the two modules apart.
            /// </summary>
            public const string DictCode = "DICT";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region LocalRole
        /// <summary>
        /// LocalRole
        /// </summary>
        public class LocalRole
        {
            /// <summary>
            /// LOCALROLE ends with ROLE, Role's code below, and the two are separate codes with the
            /// same action values.
            /// </summary>
            public const string LocalRoleCode = "LOCALROLE";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region AppUser
        /// <summary>
        /// AppUser
        /// </summary>
        public class AppUser
        {
            /// <summary>
            /// APPUSER differs from User's USER only by the APP prefix.
            /// </summary>
            public const string AppUserCode = "APPUSER";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region AppORG
        /// <summary>
        /// AppORG
        /// </summary>
        public class AppORG
        {
            /// <summary>
            /// Its action members are aligned without extra spaces, unlike most classes here, but
            /// the values are the same.
            /// </summary>
            public const string AppORGCode = "APPORG";

            public const string Create = "imgCreate";
            public const string Update = "imgUpdate";
            public const string Delete = "imgDelete";
            public const string Query = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region Role
        /// <summary>
        /// Role
        /// </summary>
        public class Role
        {
            /// <summary>
            /// ROLE is contained in LocalRole's LOCALROLE, so matching must be exact to separate
            /// them.
            /// </summary>
            public const string RoleCode = "ROLE";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region Log
        /// <summary>
        /// Log
        /// </summary>
        public class Log
        {
            /// <summary>
            /// LOG is the start of LogLogin's LOG_LOGIN, so a comparison on the leading part alone
            /// would match both.
            /// </summary>
            public const string LogCode = "LOG";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region Resource
        /// <summary>
        /// Resource
        /// </summary>
        public class Resource
        {
            /// <summary>
            /// Carries only the common five actions. Admin's AuthResource value imgUserResource is
            /// a separate string from anything defined here.
            /// </summary>
            public const string ResourceCode = "RESOURCE";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region Station
        /// <summary>
        /// Station
        /// </summary>
        public class Station
        {
            /// <summary>
            /// Carries only the common five actions, with the same values as every other class.
            /// </summary>
            public const string StationCode = "STATION";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region User
        /// <summary>
        /// User
        /// </summary>
        public class User
        {
            /// <summary>
            /// USER is contained in AppUser's APPUSER, so codes are distinguished only by exact
            /// comparison.
            /// </summary>
            public const string UserCode = "USER";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion

        #region LogLogin
        /// <summary>
        /// LogLogin
        /// </summary>
        public class LogLogin
        {
            /// <summary>
            /// The last class repeats the common five actions unchanged, so adding an action to
            /// every module means editing each class, this one included.
            /// </summary>
            public const string LogLoginCode = "LOG_LOGIN";

            public const string Create  = "imgCreate";
            public const string Update  = "imgUpdate";
            public const string Delete  = "imgDelete";
            public const string Query   = "imgQuery";
            public const string GetModel = "imgGetModel";
        }
        #endregion
    }
}
