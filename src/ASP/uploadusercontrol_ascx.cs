/*
 * Builds the upload control: a script block, the file field, the upload button whose Click goes to
 * btnUpload_Click, and two checkboxes, added in that order. The script's ConfirmUpload asks before
 * replacing a file whose name is already listed. Its RunRowCommand finds a list row by its file
 * cell, sets that row's checkbox and clicks its submit button. Unlike the pages, the control keeps
 * no static state; FrameworkInitialize only builds the tree after the base call.
 */
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    /// <summary>
    /// Control class generated from UpLoadUserControl.ascx: the file field, the upload button and
    /// the two checkboxes, with the scripts of the import pages. ConfirmUpload asks before a listed
    /// file is replaced; SystemRestore, UpdateDataImport, RemarkImport and CommentImport, which the
    /// pages' upload handlers call, run the row command of file f in the page's list, ticking the
    /// row's checkbox when cover is 'True'.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class uploadusercontrol_ascx : UpLoadUserControl {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public uploadusercontrol_ascx() {
            this.AppRelativeVirtualPath = "~/UpLoadUserControl.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            @__ctrl.ID = "FileUpload1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The button's Click handler is btnUpload_Click of the base control, wired here rather
        /// than in the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnUpload() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnUpload = @__ctrl;
            @__ctrl.ID = "btnUpload";
            @__ctrl.Text = "上传";
            @__ctrl.Click += new System.EventHandler(this.btnUpload_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Its text offers to import right after uploading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlUploadOperator() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.UploadOperator = @__ctrl;
            @__ctrl.ID = "UploadOperator";
            @__ctrl.Text = "上传后进行导入";
            return @__ctrl;
        }
        
        /// <summary>
        /// Its text offers to overwrite existing files during import.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlReconveImport() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.ReconveImport = @__ctrl;
            @__ctrl.ID = "ReconveImport";
            @__ctrl.Text = "导入时覆盖已有文件";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(uploadusercontrol_ascx @__ctrl) {
            // ConfirmUpload keeps the name after the last backslash and searches ';' + fileList
            // for ';' + name + ';'. With fileList 'a.zip;b.zip;' and a chosen b.zip, a match is
            // found, so confirm is shown and a cancel returns false. Each listed name, the last
            // one included, needs a trailing ';' to match. An empty field skips the check. Inside
            // a frame it calls the top window's ShowWait before returning true.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // RunRowCommand acts on every td with class file whose text equals f exactly. The
            // row's checkbox, if there is one, ends up checked only when cover is the string
            // 'True', the text form of a .NET true. The row's submit button is then clicked, which
            // posts the form. SystemRestore, UpdateDataImport, RemarkImport and CommentImport all
            // name this one function, so they behave the same.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<script type=""text/javascript"">
function ConfirmUpload(fileId, fileList) {
    var path = document.getElementById(fileId).value;
    var name = path.substring(path.lastIndexOf('\\') + 1);
    if (name != '' && (';' + fileList).indexOf(';' + name + ';') >= 0 && !confirm('文件' + name + '已存在，是否替换？')) {
        return false;
    }
    if (top != self) top.ShowWait();
    return true;
}
function RunRowCommand(f, cover) {
    var cells = document.querySelectorAll('td.file');
    for (var i = 0; i < cells.length; i++) {
        if (cells[i].textContent == f) {
            var box = cells[i].parentNode.querySelector('input[type=checkbox]');
            if (box) box.checked = cover == 'True';
            cells[i].parentNode.querySelector('input[type=submit]').click();
        }
    }
}
var SystemRestore = RunRowCommand, UpdateDataImport = RunRowCommand, RemarkImport = RunRowCommand, CommentImport = RunRowCommand;
</script>
"));
            // The file field comes right after the script, then the button, a line break and the
            // two checkboxes, each followed by a newline literal.
            @__parser.AddParsedSubObject(this.@__BuildControlFileUpload1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnUpload());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<br />\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlUploadOperator());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlReconveImport());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// base.FrameworkInitialize runs before the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
