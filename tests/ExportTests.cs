/*
 * Each test posts the generate button of an export page and checks what comes back: a confirm
 * script offering the new package through Download.aspx, the package in the list, and the wait
 * overlay hidden. It also checks that the zip's entries are the source folder's files less the
 * left-out ones. The last test downloads a listed package and asks for a name outside its folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace IbvManagement.Tests
{
    [Collection("site")]
    public class ExportTests
    {
        private readonly Site site;

        public ExportTests(Site site)
        {
            this.site = site;
            site.Write("book/page1.txt", "page one");
            site.Write("Comment/note.txt", "a comment");
            site.Write("Remark/mark.txt", "a remark");
        }

        [Theory]
        [InlineData("SystemBackup.aspx", "Backup", "", "IbvManagement/")]
        [InlineData("CommentExport.aspx", "Comment", "Comment", "")]
        [InlineData("RemarkExport.aspx", "ConditionCodeData", "Remark", "")]
        [InlineData("UpdateDataExport.aspx", "UpdateExport", "", "IbvManagement/ Comment/ Remark/")]
        public void ExportPacksItsFolderLessWhatItLeavesOutAndOffersTheDownload(string page, string kind, string source, string leftOut)
        {
            WebPage done = site.Open(page).Post("HeaderUserControl1$btnDataExchange");

            // Group 1 is the link handed to DownloadFile; with no match it is empty, and the next
            // assertion fails.
            string link = Regex.Match(done.Scripts, @"if\(confirm\('[^']*成功！是否需要下载？'\)\)\{DownloadFile\('([^']*)'\)").Groups[1].Value;
            Assert.StartsWith("Download.aspx?DataExchangeKind=" + kind + "&FileName=", link);
            // Skips the 9 characters of "FileName=", so a link ending in FileName=x.zip yields
            // x.zip.
            Assert.Contains(link.Substring(link.IndexOf("FileName=") + 9), done.Files);
            string[] left = leftOut.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Drops every path that starts with a left-out prefix: for UpdateDataExport the whole
            // manual directory is expected except IbvManagement/, Comment/ and Remark/, so
            // book/page1.txt stays.
            Assert.Equal(site.FilesIn(source).Where(name => !left.Any(name.StartsWith)), Site.Entries(done.Download(link)));
            Assert.Contains("top.HidenWait();", done.Scripts);
        }

        [Fact]
        public void DownloadSendsAListedPackageUnchangedAndNoFileOutsideItsFolder()
        {
            WebPage page = site.Open("CommentExport.aspx").Post("HeaderUserControl1$btnDataExchange");
            string fileName = page.Files[0];

            WebPage downloaded = page.Post(page.Row(fileName, "submit"));

            string link = Regex.Match(downloaded.Scripts, @"DownloadFile\('([^']*)'\);").Groups[1].Value;
            Assert.Equal(File.ReadAllBytes(site.PathOf("IbvManagement/Data/Comment/" + fileName)), downloaded.Download(link));
            // Three ../ steps from IbvManagement/Data/Comment reach the manual directory, where
            // the constructor wrote Comment/note.txt, so the 404 does not come from a missing
            // file.
            Assert.Equal(HttpStatusCode.NotFound, site.Open("Download.aspx?DataExchangeKind=Comment&FileName=../../../Comment/note.txt").Response.StatusCode);
        }
    }
}
