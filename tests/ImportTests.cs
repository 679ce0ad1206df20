/*
 * Each test uploads a package built in memory through the upload control of an import page, then
 * runs the row command of its list row or ticks the after-upload box. The tests check the saved
 * file, the list and the upload confirm list. They also check the scripts the page returns and
 * what the package unpacked into the manual directory. Refusals and failures must show their
 * message and leave the folder as it was.
 */
using System.IO;
using System.Text;
using Xunit;

namespace IbvManagement.Tests
{
    [Collection("site")]
    public class ImportTests
    {
        /// <summary>
        /// The name that the upload button's post carries; Post also reads the button's value from
        /// the page.
        /// </summary>
        private const string Upload = "UpLoadUserControl1$btnUpload";

        private readonly Site site;

        public ImportTests(Site site)
        {
            this.site = site;
        }

        [Theory]
        [InlineData("SystemRestore.aspx", "Backup", "", "系统还原成功！", "new")]
        [InlineData("UpdateDataImport.aspx", "Upgrade", "", "系统升级成功！", "new")]
        [InlineData("CommentImport.aspx", "Comment", "Comment/", "导入意见包成功！", "old")]
        [InlineData("RemarkImport.aspx", "Remark", "Remark/", "导入备注包成功！", "old")]
        public void UploadedPackageIsListedAndItsRowUnpacksIt(string page, string folder, string target, string success, string same)
        {
            // The target is where the package unpacks: "" is the manual directory itself.
            // job/same.txt already holds "old" there, so the zip's "new" shows whether the import
            // replaces it.
            string fileName = folder + "-job.zip";
            site.Write(target + "job/same.txt", "old");

            WebPage uploaded = site.Open(page).Post(Upload, fileName, Site.Zip("job/same.txt", "new", "job/added.txt", "added"));
            Assert.True(File.Exists(site.PathOf("IbvManagement/Data/" + folder + "/" + fileName)));
            Assert.Contains(fileName, uploaded.Files);
            // The ConfirmUpload call carries the listed names, each followed by ";"; Substring
            // throws if the call is missing.
            Assert.Contains(fileName + ";", uploaded.Html.Substring(uploaded.Html.IndexOf("ConfirmUpload(")));

            WebPage done = uploaded.Post(uploaded.Row(fileName, "submit"));

            Assert.Contains("alert('" + success + "')", done.Scripts);
            Assert.Contains("top.HidenWait();", done.Scripts);
            Assert.Equal("added", site.Read(target + "job/added.txt"));
            // Restore and upgrade replace the file that is already there ("new"), while the
            // comment and remark imports keep it ("old") unless the row's box is ticked.
            Assert.Equal(same, site.Read(target + "job/same.txt"));
        }

        [Theory]
        [InlineData("CommentImport.aspx", "Comment/")]
        [InlineData("RemarkImport.aspx", "Remark/")]
        public void ImportWithTheRowTickedReplacesFilesThatAreThere(string page, string target)
        {
            site.Write(target + "cover/same.txt", "old");
            WebPage uploaded = site.Open(page).Post(Upload, "cover.zip", Site.Zip("cover/same.txt", "new"));

            // Posting the row's checkbox name with its button ticks that row, so the import may
            // replace cover/same.txt.
            uploaded.Post(uploaded.Row("cover.zip", "submit"), uploaded.Row("cover.zip", "checkbox"));

            Assert.Equal("new", site.Read(target + "cover/same.txt"));
        }

        [Theory]
        [InlineData("SystemRestore.aspx", "SystemRestore('after.zip')", false)]
        [InlineData("UpdateDataImport.aspx", "UpdateDataImport('after.zip')", false)]
        [InlineData("CommentImport.aspx", "CommentImport('after.zip','True')", true)]
        [InlineData("RemarkImport.aspx", "RemarkImport('after.zip','True')", true)]
        public void UploadWithAfterUploadTickedRunsTheRowCommandOfTheFile(string page, string call, bool cover)
        {
            // The cover pages also tick ReconveImport, which the expected call carries as 'True'.
            string[] ticked = cover ? new[] { "UpLoadUserControl1$UploadOperator", "UpLoadUserControl1$ReconveImport" } : new[] { "UpLoadUserControl1$UploadOperator" };

            WebPage uploaded = site.Open(page).Post(Upload, "after.zip", Site.Zip("after.txt", "after"), ticked);

            Assert.Contains(call, uploaded.Scripts);
            // The name before "(" must be set to RunRowCommand, e.g. "CommentImport =
            // RunRowCommand".
            Assert.Contains(call.Substring(0, call.IndexOf('(')) + " = RunRowCommand", uploaded.Html);
            Assert.Contains("after.zip", uploaded.Files);
        }

        [Fact]
        public void UploadWithNoFileIsRefusedWithAMessage()
        {
            WebPage page = site.Open("UpdateDataImport.aspx");
            string[] before = site.FilesIn("IbvManagement/Data/Upgrade");

            WebPage refused = page.Post(Upload);

            Assert.Contains("alert('请选择要上传的文件！');", refused.Scripts);
            // Compared with the snapshot taken before the post: nothing may be saved.
            Assert.Equal(before, site.FilesIn("IbvManagement/Data/Upgrade"));
        }

        [Fact]
        public void ImportOfABrokenOrMissingPackageShowsTheFailureWithItsReason()
        {
            WebPage page = site.Open("UpdateDataImport.aspx").Post(Upload, "broken.zip", Encoding.UTF8.GetBytes("not a zip"));

            // Bytes that are not a zip are listed like any upload, but unpacking them must fail
            // with a reason.
            Assert.Contains("alert('系统升级失败,原因:", page.Post(page.Row("broken.zip", "submit")).Scripts);
            File.Delete(site.PathOf("IbvManagement/Data/Upgrade/broken.zip"));
            // Both posts start from the same page, so the row is still there after the file is
            // deleted.
            Assert.Contains("alert('系统升级失败,原因:文件不存在：broken.zip')", page.Post(page.Row("broken.zip", "submit")).Scripts);
        }
    }
}
