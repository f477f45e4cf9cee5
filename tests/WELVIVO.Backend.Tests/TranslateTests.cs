/*
 * Tests that Translate captions DataSet columns by a "TABLE.COLUMN" lookup. Each test runs inside
 * a Host, which the class creates per test and disposes after it. The tests check that the
 * caller's dictionary affects only the given DataSet and leaves the default captions in place.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using WELVIVO.Framework.AuthTranslate;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    // In a request, as a page would: the first use of System.Web then reads the host's settings (site/).
    public class TranslateTests : IDisposable
    {
        readonly Host host = new Host();
        public void Dispose() { host.Dispose(); }

        [Fact]
        public void ToChineseCaptionsKnownColumnsAndDropsRowNumber()
        {
            var ds = new DataSet();
            var table = ds.Tables.Add("ADMIN_USER");
            table.Columns.Add("R");
            table.Columns.Add("ADMIN_ID");
            table.Columns.Add("NOT_KNOWN");

            // With a null dictionary only the default captions apply: column R is removed,
            // ADMIN_ID is captioned, and an unknown column keeps its name as its caption.
            Translate.ToChinese(ds, null);

            Assert.False(table.Columns.Contains("R"));
            Assert.Equal("管理员ID", table.Columns["ADMIN_ID"].Caption);
            Assert.Equal("NOT_KNOWN", table.Columns["NOT_KNOWN"].Caption);
        }

        [Fact]
        public void GetChineseColumnAndACallersDictionaryKeepTheDefaultCaptions()
        {
            var ds = new DataSet();
            ds.Tables.Add("ADMIN_USER").Columns.Add("ADMIN_ID");

            // The caller's entry overrides the caption for this DataSet only, and lines below
            // check that the defaults are unchanged.
            Translate.ToChinese(ds, new StringDictionary { { "ADMIN_USER.ADMIN_ID", "编号" } });

            Assert.Equal("编号", ds.Tables[0].Columns[0].Caption);
            // GetChineseColumn returns a table with a ChineseCol column, whose first row here is
            // for the only column, ADMIN_ID.
            Assert.Equal("管理员ID", Translate.GetChineseColumn(ds).Rows[0]["ChineseCol"]);
            Assert.Equal("管理员ID", Translate.ToChinese("ADMIN_USER.ADMIN_ID"));
        }
    }
}
