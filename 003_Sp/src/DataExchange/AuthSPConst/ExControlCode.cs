namespace WELVIVO.Framework.AuthSPConst
{
    public class ExControlCode
    {
        public class Admin
        {
            public const string AdminCode = "ADMIN";
            public const string AuthDataRule = "imgUserDataRule";
            public const string AuthResource = "imgUserResource";
            public const string AuthWidgetRule = "imgUserWidgetRule";
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string InitPWD = "imgInitPWD";
            public const string Query = "imgQuery";
            public const string Update = "imgUpdate";
        }

        public class AppORG
        {
            public const string AppORGCode = "APPORG";
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string Update = "imgUpdate";
        }

        public class AppUser
        {
            public const string AppUserCode = "APPUSER";
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string Update = "imgUpdate";
        }

        public class AppWidgetRule
        {
            public const string AppWidgetRuleCode = "APPWIDGETRULE";
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string SelectResID = "SelectResID";
            public const string Update = "imgUpdate";
        }

        public class DataRule
        {
            public const string Create = "imgCreate";
            public const string DataRuleCode = "DATARULE";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string Update = "imgUpdate";
        }

        public class Dict
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string DictCode = "DICT";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string Update = "imgUpdate";
        }

        public class DictXtdl
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string DictXtdlCode = "DICT_XTDL";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string Update = "imgUpdate";
        }

        public class Domain
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string DomainCode = "DOMAIN";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string Update = "imgUpdate";
        }

        public class LocalRole
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string LocalRoleCode = "LOCALROLE";
            public const string Query = "imgQuery";
            public const string Update = "imgUpdate";
        }

        public class Log
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string LogCode = "LOG";
            public const string Query = "imgQuery";
            public const string Update = "imgUpdate";
        }

        public class LogLogin
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string LogLoginCode = "LOG_LOGIN";
            public const string Query = "imgQuery";
            public const string Update = "imgUpdate";
        }

        public class ORG
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string ORGCode = "ORG";
            public const string Query = "imgQuery";
            public const string Update = "imgUpdate";
        }

        public class Resource
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string ResourceCode = "RESOURCE";
            public const string Update = "imgUpdate";
        }

        public class Role
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string RoleCode = "ROLE";
            public const string Update = "imgUpdate";
        }

        public class Station
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string StationCode = "STATION";
            public const string Update = "imgUpdate";
        }

        public class SysDataRule
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string SysDataRuleCode = "SYSDATARULE";
            public const string Update = "imgUpdate";
        }

        public class SysFunc
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string SysFuncCode = "SYSFUNC";
            public const string Update = "imgUpdate";
        }

        public class SysWidgetRule
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string SelectResID = "SelectResID";
            public const string SysWidgetRuleCode = "SYSWIDGETRULE";
            public const string Update = "imgUpdate";
        }

        public class User
        {
            public const string Create = "imgCreate";
            public const string Delete = "imgDelete";
            public const string GetModel = "imgGetModel";
            public const string Query = "imgQuery";
            public const string Update = "imgUpdate";
            public const string UserCode = "USER";
        }
    }
}
