/*
 * Builds and serves the comment-export page on top of CommentExport. The first instance loads a
 * shared string resource and a list of file dependencies into static fields, and every later
 * instance reuses them. On each request FrameworkInitialize points the page at that resource and
 * builds the control tree in markup order. The tree is literal HTML, a head with a title, and a
 * form holding the header and list user controls. It then registers the dependencies and turns on
 * request validation. The user-control builders also fill the CommentExport fields that Page_Load
 * reads, so those fields are only usable after the tree is built.
 */
namespace ASP {
    #line 4 ".\commentExport.aspx"
    using System.Runtime.CompilerServices;
    
    #line default
    #line hidden
    
    #line 112 ".\commentExport.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 118 ".\commentExport.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 108 ".\commentExport.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 5 ".\commentExport.aspx"
    
    #line default
    #line hidden
    
    #line 113 ".\commentExport.aspx"
    
    #line default
    #line hidden
    
    #line 114 ".\commentExport.aspx"
    
    #line default
    #line hidden
    
    #line 115 ".\commentExport.aspx"
    
    #line default
    #line hidden
    
    #line 116 ".\commentExport.aspx"
    
    #line default
    #line hidden
    
    #line 117 ".\commentExport.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 119 ".\commentExport.aspx"
    using System.Web.SessionState;
    
    #line default
    #line hidden
    
    #line 120 ".\commentExport.aspx"
    
    #line default
    #line hidden
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class commentexport_aspx : CommentExport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled the two static fields below. Later
        /// instances skip that work and share the values already stored.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Raw text shared by all instances. The head and form builders read slices of it by offset
        /// and length, so the page must be pointed at it before the tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six paths set in the constructor. It is handed to
        /// AddWrappedFileDependencies on every request, so the page is tied to changes in any of
        /// those files.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance, fills the shared statics only while
        /// __initialized is false, and raises the request time limit for each instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public commentexport_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CommentExport.aspx";
            if ((global::ASP.commentexport_aspx.@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                // The six entries are this page and its code file, followed by the markup and code
                // file of each user control the page hosts. The array size must change with the
                // entry count.
                dependencies = new string[6];
                dependencies[0] = "~/CommentExport.aspx";
                dependencies[1] = "~/CommentExport.aspx.cs";
                dependencies[2] = "~/ListUserControl.ascx";
                dependencies[3] = "~/ListUserControl.ascx.cs";
                dependencies[4] = "~/HeaderUserControl.ascx";
                dependencies[5] = "~/HeaderUserControl.ascx.cs";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.commentexport_aspx.@__initialized = true;
            }
            #line 12 ".\CommentExport.aspx.cs"
            // ScriptTimeout is counted in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before a request is cut off. This keeps a slow export from being
            // aborted.
            Server.ScriptTimeout = 30000000;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the title element with one fixed literal as its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            
            #line 11 ".\commentExport.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head with the title as its first child and then a slice of the shared
        /// resource. That slice starts at offset 0 and runs 328 characters. The form's slice starts
        /// at 328 and runs 444, so the two slices cover one unbroken span, 0 to 771.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line 10 ".\commentExport.aspx"
            
            #line default
            #line hidden
            
            #line 10 ".\commentExport.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            
            #line 10 ".\commentExport.aspx"
            // The title is built here and added first, so it renders before the resource text in
            // the head.
            @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 10 ".\commentExport.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 328, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the header user control and stores it in HeaderUserControl1 before it is
        /// initialised, so the CommentExport code works on this same instance. It then binds the
        /// control to this page and gives it an ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private headerusercontrol_ascx @__BuildControlHeaderUserControl1() {
            headerusercontrol_ascx @__ctrl;
            @__ctrl = new headerusercontrol_ascx();
            this.HeaderUserControl1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line 23 ".\commentExport.aspx"
            // This ID prefixes the unique names of the control's children, so a postback from its
            // button is routed back through this instance. Changing the ID changes those names.
            @__ctrl.ID = "HeaderUserControl1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the list user control in the same order as the header: store it in
        /// ListUserControl1, bind it to the page, then name it. Page_Load subscribes to its item
        /// command through that field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private listusercontrol_ascx @__BuildControlListUserControl1() {
            listusercontrol_ascx @__ctrl;
            @__ctrl = new listusercontrol_ascx();
            this.ListUserControl1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line 32 ".\commentExport.aspx"
            // This ID prefixes the names of the list's item buttons, so a postback from a row is
            // matched back to this control.
            @__ctrl.ID = "ListUserControl1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and its children in markup order: opening HTML with the step-one text,
        /// the header control, a resource slice, the list control, and the closing table HTML. The
        /// order of the AddParsedSubObject calls is the order in which they render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            
            #line 14 ".\commentExport.aspx"
            
            #line default
            #line hidden
            
            #line 15 ".\commentExport.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 15 ".\commentExport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table width=\"100%\">\r\n          <tr align=\"left\"><td class=\"intro\">\r\n       步骤一：导出阅读器意见包,该过程可能要一段时间,请耐心等待。\r\n    </td></tr>\r\n            <tr>\r\n                <td>\r\n                            "));
            
            #line 22 ".\commentExport.aspx"
            
            #line default
            #line hidden
            
            #line 22 ".\commentExport.aspx"
            
            #line default
            #line hidden
            global::ASP.headerusercontrol_ascx @__ctrl1;
            
            #line 22 ".\commentExport.aspx"
            @__ctrl1 = this.@__BuildControlHeaderUserControl1();
            
            #line default
            #line hidden
            
            #line 24 ".\commentExport.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // This resource slice starts at offset 328, where the head's slice ends, and runs 444
            // characters. It renders between the two user controls.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(328, 444, false));
            
            #line 31 ".\commentExport.aspx"
            
            #line default
            #line hidden
            
            #line 31 ".\commentExport.aspx"
            
            #line default
            #line hidden
            global::ASP.listusercontrol_ascx @__ctrl2;
            
            #line 31 ".\commentExport.aspx"
            @__ctrl2 = this.@__BuildControlListUserControl1();
            
            #line default
            #line hidden
            
            #line 33 ".\commentExport.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the page's top-level children in order: doctype and opening html tag, the head, the
        /// opening body tag, the form, and the closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.commentexport_aspx @__ctrl) {
            
            #line 9 ".\commentExport.aspx"
            
            #line default
            #line hidden
            // Applies the page's culture settings before any child control is created below.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            #line 10 ".\commentExport.aspx"
            
            #line default
            #line hidden
            
            #line 10 ".\commentExport.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            
            #line 10 ".\commentExport.aspx"
            @__ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 13 ".\commentExport.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            #line 14 ".\commentExport.aspx"
            
            #line default
            #line hidden
            
            #line 14 ".\commentExport.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            
            #line 14 ".\commentExport.aspx"
            @__ctrl2 = this.@__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 39 ".\commentExport.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  </body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs when the page starts up. The resource pointer has to be set before the tree is
        /// built, because the head and form builders read slices from it. Dependencies and input
        /// validation are added once the tree exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.commentexport_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.commentexport_aspx.@__fileDependencies);
            // Marks the request so that its form, query string and cookie values are checked for
            // markup-like content when they are read. A value that fails the check raises an
            // exception.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that the framework uses to identify this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1722304918;
        }
        
        /// <summary>
        /// Passes the request straight to Page, which runs the page life cycle, including
        /// FrameworkInitialize and then Page_Load.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
