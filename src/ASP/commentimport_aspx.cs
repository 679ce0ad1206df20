/*
 * Builds and serves the comment-import page on top of CommentImport. The first instance reads a
 * shared string resource and wraps six dependency paths into static fields, and every later
 * instance reuses them. On each request FrameworkInitialize points the page at the resource and
 * builds the tree. The tree is literal HTML, a head with a title and a resource slice, and a form
 * holding an upload control and a checkbox list control under the two step texts. It then adds the
 * dependencies and enables request validation. The builders also fill the UpLoadUserControl1 and
 * ListUserControl1 fields that CommentImport's Page_Load uses.
 */
namespace ASP {
    #line 4 ".\commentimport.aspx"
    using System.Runtime.CompilerServices;
    
    #line default
    #line hidden
    
    #line 118 ".\commentimport.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 124 ".\commentimport.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 114 ".\commentimport.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 5 ".\commentimport.aspx"
    
    #line default
    #line hidden
    
    #line 119 ".\commentimport.aspx"
    
    #line default
    #line hidden
    
    #line 120 ".\commentimport.aspx"
    
    #line default
    #line hidden
    
    #line 121 ".\commentimport.aspx"
    
    #line default
    #line hidden
    
    #line 122 ".\commentimport.aspx"
    
    #line default
    #line hidden
    
    #line 123 ".\commentimport.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 125 ".\commentimport.aspx"
    using System.Web.SessionState;
    
    #line default
    #line hidden
    
    #line 126 ".\commentimport.aspx"
    
    #line default
    #line hidden
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class commentimport_aspx : CommentImport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first instance has stored the resource and dependencies. Every
        /// later instance skips straight past that block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared text that the head reads a slice from. It must be attached to the page before the
        /// tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances and added to each request's page in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path each time, loads the shared statics only for the first instance,
        /// and lifts the request time limit on every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public commentimport_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CommentImport.aspx";
            if ((global::ASP.commentimport_aspx.@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                // Six paths: the page and its code file, the upload control's markup and code, and
                // the checkbox list control's markup and code. Resize the array with any change.
                dependencies = new string[6];
                dependencies[0] = "~/CommentImport.aspx";
                dependencies[1] = "~/CommentImport.aspx.cs";
                dependencies[2] = "~/UpLoadUserControl.ascx";
                dependencies[3] = "~/UpLoadUserControl.ascx.cs";
                dependencies[4] = "~/CheckBoxListUserControl.ascx";
                dependencies[5] = "~/CheckBoxListUserControl.ascx.cs";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.commentimport_aspx.@__initialized = true;
            }
            #line 12 ".\CommentImport.aspx.cs"
            // ScriptTimeout is in seconds, so 30000000 is about 347 days (30000000 / 86400 ≈
            // 347.2). This keeps a long upload or import from being cut short.
            Server.ScriptTimeout = 30000000;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the title element with its fixed text as its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            
            #line 11 ".\commentimport.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("意见导入"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head, placing the title first and then a slice of the shared resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line 10 ".\commentimport.aspx"
            
            #line default
            #line hidden
            
            #line 10 ".\commentimport.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            
            #line 10 ".\commentimport.aspx"
            // The title is created here and added as the head's first child, ahead of the resource
            // text.
            @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 10 ".\commentimport.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // The slice starts 3830 characters into the shared resource and runs 1180 characters,
            // ending at offset 5010. It is the only resource slice this page reads.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3830, 1180, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the upload control and stores it in UpLoadUserControl1 before initialising it,
        /// so CommentImport configures and subscribes to this exact instance. It then binds the
        /// control to the page and names it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private uploadusercontrol_ascx @__BuildControlUpLoadUserControl1() {
            uploadusercontrol_ascx @__ctrl;
            @__ctrl = new uploadusercontrol_ascx();
            this.UpLoadUserControl1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line 29 ".\commentimport.aspx"
            // This ID prefixes the names of the upload control's inputs and buttons, so posted
            // files and clicks are matched back to it.
            @__ctrl.ID = "UpLoadUserControl1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox list control and stores it in the ListUserControl1 field, which is
        /// typed for that control. It binds the control to the page before giving it its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private checkboxlistusercontrol_ascx @__BuildControlListUserControl1() {
            checkboxlistusercontrol_ascx @__ctrl;
            @__ctrl = new checkboxlistusercontrol_ascx();
            this.ListUserControl1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line 40 ".\commentimport.aspx"
            // This ID prefixes each row's checkbox and command button name. The row's checkbox
            // state has to be readable on postback, and that depends on these names being stable.
            @__ctrl.ID = "ListUserControl1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form in markup order: the step-one text, the upload control, a literal with a
        /// rule and the step-two text, the checkbox list control, and the closing HTML. The call
        /// order of AddParsedSubObject sets the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            
            #line 14 ".\commentimport.aspx"
            
            #line default
            #line hidden
            
            #line 15 ".\commentimport.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 15 ".\commentimport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n     <div>\r\n    <table width=\"100%\">\r\n     <tr align=\"left\"><td class=\"intro\">\r\n       步骤一：上传阅读器意见文件,然后进行意见导入,该过程可能要一段时间,请耐心等待。\r\n    </td></tr>\r\n    <tr><td>\r\n        "));
            
            #line 28 ".\commentimport.aspx"
            
            #line default
            #line hidden
            
            #line 28 ".\commentimport.aspx"
            
            #line default
            #line hidden
            global::ASP.uploadusercontrol_ascx @__ctrl1;
            
            #line 28 ".\commentimport.aspx"
            @__ctrl1 = this.@__BuildControlUpLoadUserControl1();
            
            #line default
            #line hidden
            
            #line 30 ".\commentimport.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // The step-two text names the folder under the manual directory that the listed
            // comment files come from.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td></tr>\r\n    <tr><td>\r\n        <hr />\r\n    </td></tr>\r\n     <tr align=\"left\"><td class=\"intro\">\r\n         步骤二：从阅读器意见文件列表中选择文件导入到阅读器。\r\n    </td></tr>\r\n    <tr><td>\r\n        导入意见包列表（手册目录下IbvManagement\\Data\\Comment）：\r\n        "));
            
            #line 39 ".\commentimport.aspx"
            
            #line default
            #line hidden
            
            #line 39 ".\commentimport.aspx"
            
            #line default
            #line hidden
            global::ASP.checkboxlistusercontrol_ascx @__ctrl2;
            
            #line 39 ".\commentimport.aspx"
            @__ctrl2 = this.@__BuildControlListUserControl1();
            
            #line default
            #line hidden
            
            #line 41 ".\commentimport.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td></tr>\r\n    </table>\r\n       \r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the page's top-level children in order: doctype and opening html tag, the head, the
        /// opening body tag, the form, and the closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.commentimport_aspx @__ctrl) {
            
            #line 9 ".\commentimport.aspx"
            
            #line default
            #line hidden
            // Applies culture settings before any child control below is built.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            #line 10 ".\commentimport.aspx"
            
            #line default
            #line hidden
            
            #line 10 ".\commentimport.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            
            #line 10 ".\commentimport.aspx"
            @__ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 12 ".\commentimport.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            #line 14 ".\commentimport.aspx"
            
            #line default
            #line hidden
            
            #line 14 ".\commentimport.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            
            #line 14 ".\commentimport.aspx"
            @__ctrl2 = this.@__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 42 ".\commentimport.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs at page start-up. The resource pointer must be set before __BuildControlTree,
        /// because the head builder reads its slice at offset 3830 from that resource. Dependencies
        /// and input validation follow once the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.commentimport_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.commentimport_aspx.@__fileDependencies);
            // Enables request validation, so posted values, including the form fields around the
            // upload, are checked for markup-like content when they are read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number the framework uses to identify this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 847546755;
        }
        
        /// <summary>
        /// Hands the request to Page's processing, which calls FrameworkInitialize before the
        /// Page_Load in CommentImport.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
