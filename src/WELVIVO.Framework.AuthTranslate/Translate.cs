/*
 * Looks up display text for the columns of a DataSet's first table through FieldToChinese, using
 * "TableName.ColumnName" keys. The lookup is applied in one of three ways: writing it to column
 * captions, renaming the columns, or listing original/translated pairs in a new table. In each
 * method, any exception goes to MSEx.DealErr with a blank message, and the method returns what it
 * has built so far.
 */
using System;
using System.Data;
using WELVIVO.Framework.MSException;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace WELVIVO.Framework.AuthTranslate
{
    public class Translate
    {
        public static string ToChinese(string key)
        {
            return FieldToChinese.Instance().GetText(key);
        }
              

        /// <summary>
        /// Changes oDS in place and returns the same instance, so callers see the changes either
        /// way. Only Tables[0] is touched, and a null or table-less DataSet comes back unchanged.
        /// </summary>
        public static DataSet ToChinese(DataSet oDS, StringDictionary stringDictionary)
        {
            DataSet ds = new DataSet();
            int i;
            string strValue=string.Empty;
            try
            {
                if (oDS != null)
                {
                    if (oDS.Tables.Count > 0)
                    {
                        // The "R" column is dropped before the loop, so it never gets a lookup and
                        // is gone from the caller's DataSet afterwards.
                        if (oDS.Tables[0].Columns.Contains("R"))
                        {
                            oDS.Tables[0].Columns.Remove("R");
                        }
                        for (i = 0; i < oDS.Tables[0].Columns.Count; i++)
                        {
                            if (stringDictionary != null)
                            {
                                // A non-null dictionary is passed to Instance on every iteration;
                                // otherwise the parameterless Instance is used. For example, table
                                // "Emp" with column "Name" gives the key "Emp.Name".
                                strValue = FieldToChinese.Instance(stringDictionary).GetText(oDS.Tables[0].TableName + "." + oDS.Tables[0].Columns[i].ColumnName);
                            }
                            else
                            {
                                strValue = FieldToChinese.Instance().GetText(oDS.Tables[0].TableName + "." + oDS.Tables[0].Columns[i].ColumnName);
                            }
                            // Any result containing a dot is not applied, so the caption keeps its
                            // previous value.
                            if (!strValue.Contains("."))
                            {
                                oDS.Tables[0].Columns[i].Caption = strValue;
                            }
                        }

                    }
                }
                return oDS;
            }
            catch (Exception err)
            {
                // If a lookup throws partway through, earlier columns already have new captions
                // and the "R" column is already removed.
                MSEx.DealErr(err," ");
                return oDS;
            }
        }
        /// <summary>
        /// Uses the same steps as ToChinese, except that the text replaces ColumnName. Later code
        /// must then refer to the columns by their translated names.
        /// </summary>
        public static DataSet ToChineseEx(DataSet oDS, StringDictionary stringDictionary)
        {
            int i;
            string strValue = string.Empty;
            try
            {
                if (oDS != null)
                {
                    if (oDS.Tables.Count > 0)
                    {
                        if (oDS.Tables[0].Columns.Contains("R"))
                        {
                            oDS.Tables[0].Columns.Remove("R");
                        }
                        for (i = 0; i < oDS.Tables[0].Columns.Count; i++)
                        {
                            if (stringDictionary != null)
                            {
                                strValue = FieldToChinese.Instance(stringDictionary).GetText(oDS.Tables[0].TableName + "." + oDS.Tables[0].Columns[i].ColumnName);
                            }
                            else
                            {
                                strValue = FieldToChinese.Instance().GetText(oDS.Tables[0].TableName + "." + oDS.Tables[0].Columns[i].ColumnName);
                            }
                            if (!strValue.Contains("."))
                            {
                                // If two columns get the same text, DataColumnCollection rejects
                                // the rename with an exception. The catch then returns a DataSet
                                // that is only partly renamed.
                                oDS.Tables[0].Columns[i].ColumnName = strValue;
                            }
                        }
                    }
                }
                return oDS;
            }
            catch (Exception err)
            {
                MSEx.DealErr(err," ");
                return oDS;
            }
        }
        /// <summary>
        /// Builds a new two-column table with one row per column of Tables[0]. Unlike the other
        /// methods, it neither removes "R" nor filters dotted results, and it always uses the
        /// parameterless Instance.
        /// </summary>
        public static DataTable GetChineseColumn(DataSet oDS)
        {
            DataTable dtColumn = new DataTable("ChineseColumn");
            dtColumn.Columns.Add("OldColumn");
            dtColumn.Columns.Add("ChineseCol");
            DataRow rw;
            try
            {
                int i;
                if (oDS != null)
                {
                    if (oDS.Tables.Count > 0)
                    {
                        for (i = 0; i < oDS.Tables[0].Columns.Count; i++)
                        {
                            rw = dtColumn.NewRow();
                            rw[0] = oDS.Tables[0].Columns[i].ColumnName;
                            // The raw lookup result is stored even when it contains a dot.
                            rw[1] = FieldToChinese.Instance().GetText(oDS.Tables[0].TableName + "." + oDS.Tables[0].Columns[i].ColumnName);
                            dtColumn.Rows.Add(rw);
                        }
                    }
                }
                return dtColumn;
            }
            catch (Exception err)
            {
                MSEx.DealErr(err," ");
                return dtColumn;
            }
            finally
            {
                rw = null;
            }
        }

        /// <summary>
        /// Returns whether every character of txt lies in the U+4E00 to U+9FA5 range.
        /// </summary>
        protected static bool CheckIsChinese(string txt)
        {
            // The {0,} quantifier lets an empty string match, so "" returns true. "中文" matches,
            // while "中a" does not.
            string pattern = @"^[\u4e00-\u9fa5]{0,}$";
            Regex reg = new Regex(pattern);
            return reg.IsMatch(txt);
        }

    }
}
