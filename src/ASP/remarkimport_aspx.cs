/*
 * Assembles a page whose form shows two steps in one table: an upload control and a rule, then a
 * caption naming the package folder and the checkbox list control. The first construction fills
 * the three static fields, and every instance then reuses them. FrameworkInitialize attaches the
 * shared string resource, builds the tree, adds the file dependencies and enables request
 * validation. Each user control is created through its own class and initialized against this page
 * before its ID is set.
 */
namespace ASP {
    using System.Runtime.CompilerServices;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web;
    using System.Web.SessionState;
    
    /// <summary>
    /// Page class generated from RemarkImport.aspx, in the form of the other generated pages:
    /// remark packages are uploaded, and a row of the checkbox list imports one.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class remarkimport_aspx : RemarkImport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared across all instances; false only until the first constructor run completes its
        /// setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Read once by ReadStringResource and reused by each instance at offset 0.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six dependency paths, added to each instance after its tree is
        /// built.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public remarkimport_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/RemarkImport.aspx";
            // The check skips the resource read and the list building for every instance after the
            // first.
            if ((global::ASP.remarkimport_aspx.@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                // Six paths: this page and its code file, then the upload and checkbox list
                // controls, each with its code file.
                dependencies = new string[6];
                dependencies[0] = "~/RemarkImport.aspx";
                dependencies[1] = "~/RemarkImport.aspx.cs";
                dependencies[2] = "~/UpLoadUserControl.ascx";
                dependencies[3] = "~/UpLoadUserControl.ascx.cs";
                dependencies[4] = "~/CheckBoxListUserControl.ascx";
                dependencies[5] = "~/CheckBoxListUserControl.ascx.cs";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.remarkimport_aspx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("备注导入"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Unlike the export page, this head gets no script tag, only a line break after the
            // title.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private uploadusercontrol_ascx @__BuildControlUpLoadUserControl1() {
            uploadusercontrol_ascx @__ctrl;
            @__ctrl = new uploadusercontrol_ascx();
            // Stores the instance in the inherited UpLoadUserControl1 field before initialization,
            // so the base page can reach it once the tree exists.
            this.UpLoadUserControl1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // InitializeAsUserControl binds the control to this page. Only then is the ID set, and
            // that ID prefixes the IDs of the control's children.
            @__ctrl.ID = "UpLoadUserControl1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private checkboxlistusercontrol_ascx @__BuildControlListUserControl1() {
            checkboxlistusercontrol_ascx @__ctrl;
            @__ctrl = new checkboxlistusercontrol_ascx();
            // The field named ListUserControl1 receives the checkbox list here, not the plain list
            // control the other pages use.
            this.ListUserControl1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ListUserControl1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The first step's text and opening cell come before the upload control, so the
            // control renders inside that cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n     <div>\r\n    <table width=\"100%\">\r\n     <tr align=\"left\"><td class=\"intro\">\r\n       步骤一：上传阅读器备注文件,然后进行备注导入,该过程可能要一段时间,请耐心等待。\r\n    </td></tr>\r\n    <tr><td>\r\n        "));
            global::ASP.uploadusercontrol_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlUpLoadUserControl1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // This literal closes the upload row, draws a rule and opens the second step's row,
            // placing the list control after the folder caption.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td></tr>\r\n    <tr><td>\r\n        <hr />\r\n    </td></tr>\r\n     <tr align=\"left\"><td class=\"intro\">\r\n         步骤二：从阅读器备注文件列表中选择文件导入到阅读器。\r\n    </td></tr>\r\n    <tr><td>\r\n        导入备注包列表（手册目录下IbvManagement\\Data\\Remark）：\r\n        "));
            global::ASP.checkboxlistusercontrol_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlListUserControl1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td></tr>\r\n    </table>\r\n       \r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.remarkimport_aspx @__ctrl) {
            // Culture is set up before the first control is created.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the string resource shared through the static field.
            this.SetStringResourcePointer(global::ASP.remarkimport_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.remarkimport_aspx.@__fileDependencies);
            // Enables validation of form, query string and cookie input, applied when those
            // collections are read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed per-class value, distinct from the other two pages' values, reported as the
            // hash of this control hierarchy.
            return 1290634617;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Forwards the request context to the base Page unchanged.
            base.ProcessRequest(context);
        }
    }
}
