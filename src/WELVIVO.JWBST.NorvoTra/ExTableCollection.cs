/*
 * Returns a display description for a table name, filled once on first use like ExCode but with
 * its own dictionary holding a single entry. GetTableDesc("APP_LOG") returns the stored
 * description, while any other key, such as "TB_BST_USER", comes back unchanged. A blank key that
 * is not found is also returned as given.
 */
using System;
using System.Web;
using System.Collections.Generic;

namespace WELVIVO.JWBST.NorvoTra
{
    public class ExTable
    {
        private static ExTable oExTable;
        private static Dictionary<string, string> dicError = new Dictionary<string, string>();

        public static string GetTableDesc(string key)
        {
            string value = string.Empty;

            lock (dicError)
            {
                if (oExTable == null)
                {
                    oExTable = new ExTable();
                }
            }

            try
            {
                value = dicError[key];
            }
            catch
            {
                value = key.ToString();
            }

            if (value == string.Empty || value == null || value.Trim().Length == 0)
            {
                return key.ToString();
            }
            else
            {
                return value;
            }

        }

        private ExTable()
        {
            dicError.Add("APP_LOG", "日志表");

        }
    }
}
