/*
 * Assembles a complete HTML page as a control tree. The head holds a title and a script, and the
 * form's table cell holds an instruction line, the header button control and the file list
 * control. The constructor fills three static fields once, and all later instances share them: the
 * string resource and the wrapped list of files the page depends on. FrameworkInitialize then
 * builds the tree, attaches those dependencies and enables request validation, and ProcessRequest
 * hands each request to the base page.
 */
namespace ASP {
    using System.Runtime.CompilerServices;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web;
    using System.Web.SessionState;
    
    /// <summary>
    /// Page class generated from RemarkExport.aspx, in the form of the other generated pages:
    /// the header button makes a remark package, and the list downloads packages.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class remarkexport_aspx : RemarkExport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so every instance in the application domain shares it; it gates the one-time
        /// setup in the constructor.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read on first construction; FrameworkInitialize hands it to
        /// each new instance at offset 0.
        /// </summary>
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public remarkexport_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/RemarkExport.aspx";
            // Only the first construction reads the resource and builds the list. Later instances
            // skip past this block, so the setup cost is paid once.
            if ((global::ASP.remarkexport_aspx.@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                // Six entries: the page markup and its code file, then the header and list user
                // controls, each with its code file.
                dependencies = new string[6];
                dependencies[0] = "~/RemarkExport.aspx";
                dependencies[1] = "~/RemarkExport.aspx.cs";
                dependencies[2] = "~/headerUserControl.ascx";
                dependencies[3] = "~/headerUserControl.ascx.cs";
                dependencies[4] = "~/ListUserControl.ascx";
                dependencies[5] = "~/ListUserControl.ascx.cs";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both shared fields have been assigned.
                global::ASP.remarkexport_aspx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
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
            // The download script tag is added after the title as literal text inside the head.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n <script type=\"text/javascript\" src=\"default/Download.js\"></script>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private headerusercontrol_ascx @__BuildControlHeaderUserControl1() {
            headerusercontrol_ascx @__ctrl;
            @__ctrl = new headerusercontrol_ascx();
            // The field is assigned before the control is initialized and named, so the inherited
            // HeaderUserControl1 reference points at this instance.
            this.HeaderUserControl1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // The ID is set after InitializeAsUserControl ties the control to the page. Because
            // the user control is a naming container, this ID prefixes its children's unique IDs.
            @__ctrl.ID = "HeaderUserControl1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private listusercontrol_ascx @__BuildControlListUserControl1() {
            listusercontrol_ascx @__ctrl;
            @__ctrl = new listusercontrol_ascx();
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
            // The intro text and table markup come before the header control, so the button
            // renders inside the table cell opened here.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table width=\"100%\">\r\n         <tr align=\"left\"><td class=\"intro\">\r\n       步骤一：导出阅读器备注包,该过程可能要一段时间,请耐心等待。\r\n    </td></tr>\r\n            <tr>\r\n                <td>\r\n                     "));
            global::ASP.headerusercontrol_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlHeaderUserControl1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            导出列表：\r\n        "));
            global::ASP.listusercontrol_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlListUserControl1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.remarkexport_aspx @__ctrl) {
            // InitializeCulture runs before any control is created, so the culture settings apply
            // to everything built below.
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
            // Gives this instance the string resource read once by the constructor, starting at
            // offset 0.
            this.SetStringResourcePointer(global::ASP.remarkexport_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.remarkexport_aspx.@__fileDependencies);
            // Turns on request validation for the form, query string and cookie collections; the
            // check happens when those collections are read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that differs from the values of the other two page classes
            // here; the base Page reports it as the hash of this control hierarchy.
            return 1905722146;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Forwards the context unchanged to the base Page, which runs the page life cycle.
            base.ProcessRequest(context);
        }
    }
}
