/*
 * One test per page opens each of the eight pages and checks for a 200 answer. It looks for the
 * step heading, the page's button caption or a file input, and the list caption and table.
 */
using System.Net;
using Xunit;

namespace IbvManagement.Tests
{
    [Collection("site")]
    public class PageTests
    {
        private readonly Site site;

        public PageTests(Site site)
        {
            this.site = site;
        }

        [Theory]
        [InlineData("SystemBackup.aspx", "value=\"系统备份\"")]
        [InlineData("SystemRestore.aspx", "type=\"file\"")]
        [InlineData("CommentExport.aspx", "value=\"生成导出文件\"")]
        [InlineData("CommentImport.aspx", "type=\"file\"")]
        [InlineData("RemarkExport.aspx", "value=\"生成导出文件\"")]
        [InlineData("RemarkImport.aspx", "type=\"file\"")]
        [InlineData("UpdateDataExport.aspx", "value=\"生成升级包\"")]
        [InlineData("UpdateDataImport.aspx", "type=\"file\"")]
        public void EachPageShowsItsStepsItsButtonOrUploadAndItsList(string page, string control)
        {
            WebPage web = site.Open(page);

            Assert.Equal(HttpStatusCode.OK, web.Response.StatusCode);
            Assert.Contains("步骤一：", web.Html);
            Assert.Contains(control, web.Html);
            Assert.Contains("列表", web.Html);
            // Matches only a table tag written with no attributes.
            Assert.Contains("<table>", web.Html);
        }
    }
}
