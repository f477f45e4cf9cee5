/*
 * Checks the download counter kept as the one row of TB_BST_DOWNLOAD: once the table is emptied a
 * read gives 0, and the value written by UpdateDownLoad is the value read back.
 */
using System;
using WELVIVO.JWBST.JWBSTBLL;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    public class DownloadCounterTests
    {
        [Fact]
        public void TheFirstReadStartsTheCounterAtZeroAndAnUpdateIsReadBack()
        {
            int count = new Random().Next(1, 1000000);
            using (new Host())
            {
                // the counter is the table's one row: start from none
                WELVIVO.JWBST.JWBSTDAL.OrclHelper.ExecuteOracle("delete from TB_BST_DOWNLOAD");
                Assert.Equal(0, TbBstDownLoad.GetLastDownLoad());
                // A second read still gives 0, so reading an empty counter starts it at zero and
                // does not count up.
                Assert.Equal(0, TbBstDownLoad.GetLastDownLoad());
                TbBstDownLoad.UpdateDownLoad(count);
                Assert.Equal(count, TbBstDownLoad.GetLastDownLoad());
            }
        }
    }
}
