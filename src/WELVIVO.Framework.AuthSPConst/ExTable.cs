/*
 * Maps table names to display descriptions, falling back to the name itself.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    using System;
    using System.Collections.Generic;

    public class ExTable
    {
        /// <summary>
        /// Must stay declared above oExTable, because static fields initialize in order and the
        /// constructor adds to this dictionary.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> dicError = new System.Collections.Generic.Dictionary<string, string>();
        private static ExTable oExTable = new ExTable();

        private ExTable()
        {
            dicError.Add("APP_LOG", "日志表");
        }

        public static string GetTableDesc(string key)
        {
            string str = string.Empty;
            if (oExTable == null)
            {
                oExTable = new ExTable();
            }
            try
            {
                // An unknown key throws KeyNotFoundException, which is caught below; for example,
                // "ADMIN_USER" returns "ADMIN_USER".
                str = dicError[key];
            }
            catch
            {
                str = key.ToString();
            }
            // A stored blank description also falls back to the key.
            if ((str == string.Empty) || (str == null) || (str.Trim().Length == 0))
            {
                return key.ToString();
            }
            return str;
        }
    }
}
