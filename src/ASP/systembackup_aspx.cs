/*
 * Builds and serves the system-backup page on top of SystemBackup. The first instance stores a
 * shared string resource and six wrapped dependency paths in static fields, which later instances
 * reuse. Each request sets the resource pointer, then builds the tree. The head holds the title
 * and a script include for default/Download.js, and the form holds the header control and list
 * control under the two step texts. It then adds the dependencies and enables request validation.
 * No builder here reads a slice of the resource. The user-control builders fill the fields that
 * SystemBackup's Page_Load configures.
 */
namespace ASP {
    #line 4 ".\systembackup.aspx"
    using System.Runtime.CompilerServices;
    
    #line default
    #line hidden
    
    #line 115 ".\systembackup.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 121 ".\systembackup.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 111 ".\systembackup.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 5 ".\systembackup.aspx"
    
    #line default
    #line hidden
    
    #line 116 ".\systembackup.aspx"
    
    #line default
    #line hidden
    
    #line 117 ".\systembackup.aspx"
    
    #line default
    #line hidden
    
    #line 118 ".\systembackup.aspx"
    
    #line default
    #line hidden
    
    #line 119 ".\systembackup.aspx"
    
    #line default
    #line hidden
    
    #line 120 ".\systembackup.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 122 ".\systembackup.aspx"
    using System.Web.SessionState;
    
    #line default
    #line hidden
    
    #line 123 ".\systembackup.aspx"
    
    #line default
    #line hidden
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class systembackup_aspx : SystemBackup, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first instance loads the shared statics. Later instances go
        /// straight to the timeout line.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared string resource read once. It is still attached to every page in
        /// FrameworkInitialize, though no builder in this class slices it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the six dependency paths, reused for every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path, loads the statics only for the first instance, and raises the
        /// time limit on every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public systembackup_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/SystemBackup.aspx";
            if ((global::ASP.systembackup_aspx.@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                // Six entries: this page and its code file, then the list control's and the header
                // control's markup and code files. The array length must match.
                dependencies = new string[6];
                dependencies[0] = "~/SystemBackup.aspx";
                dependencies[1] = "~/SystemBackup.aspx.cs";
                dependencies[2] = "~/ListUserControl.ascx";
                dependencies[3] = "~/ListUserControl.ascx.cs";
                dependencies[4] = "~/HeaderUserControl.ascx";
                dependencies[5] = "~/HeaderUserControl.ascx.cs";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.systembackup_aspx.@__initialized = true;
            }
            #line 12 ".\SystemBackup.aspx.cs"
            // ScriptTimeout counts seconds, so 30000000 allows roughly 347 days (30000000 / 86400
            // ≈ 347.2). This keeps a long backup from being aborted mid-request.
            Server.ScriptTimeout = 30000000;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the title element holding its fixed text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            
            #line 11 ".\systembackup.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("系统备份"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head with the title first and then the Download.js script include, both as
        /// fixed content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line 10 ".\systembackup.aspx"
            
            #line default
            #line hidden
            
            #line 10 ".\systembackup.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            
            #line 10 ".\systembackup.aspx"
            
            #line default
            #line hidden
            // The title is built before the parser is taken and added first, so it renders above
            // the script tag.
            @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 10 ".\systembackup.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // The startup scripts that SystemBackup registers call DownloadFile. This tag is the
            // one script include in this page's own markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n <script type=\"text/javascript\" src=\"default/Download.js\"></script>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the header control and stores it in HeaderUserControl1 before initialising it,
        /// so SystemBackup sets its button text and handler on this instance. It then binds the
        /// control to the page and names it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private headerusercontrol_ascx @__BuildControlHeaderUserControl1() {
            headerusercontrol_ascx @__ctrl;
            @__ctrl = new headerusercontrol_ascx();
            this.HeaderUserControl1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line 24 ".\systembackup.aspx"
            // The ID prefixes the header's child names, so a click on its button is routed back
            // through this control on postback.
            @__ctrl.ID = "HeaderUserControl1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the list control, stores it in ListUserControl1, binds it to the page, then
        /// names it. SystemBackup subscribes to its item command through that field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private listusercontrol_ascx @__BuildControlListUserControl1() {
            listusercontrol_ascx @__ctrl;
            @__ctrl = new listusercontrol_ascx();
            this.ListUserControl1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line 35 ".\systembackup.aspx"
            // The ID prefixes each row's command button name, so a download click is matched back
            // to this list.
            @__ctrl.ID = "ListUserControl1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form in markup order: the step-one text, the header control, a literal with a
        /// rule and the step-two text, the list control, and closing HTML. The AddParsedSubObject
        /// calls decide the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            
            #line 14 ".\systembackup.aspx"
            
            #line default
            #line hidden
            
            #line 15 ".\systembackup.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 15 ".\systembackup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      <div>\r\n    <table width=\"100%\">\r\n    <tr align=\"left\"><td class=\"intro\">\r\n       步骤一：为阅读器创建备份,该过程可能要一段时间,请耐心等待。\r\n    </td></tr>\r\n    <tr align=\"left\"><td>\r\n        "));
            
            #line 23 ".\systembackup.aspx"
            
            #line default
            #line hidden
            
            #line 23 ".\systembackup.aspx"
            
            #line default
            #line hidden
            global::ASP.headerusercontrol_ascx @__ctrl1;
            
            #line 23 ".\systembackup.aspx"
            @__ctrl1 = this.@__BuildControlHeaderUserControl1();
            
            #line default
            #line hidden
            
            #line 25 ".\systembackup.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // The step-two text names the backup folder under the manual directory whose files the
            // list shows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td></tr>\r\n        \r\n    <tr><td>\r\n        <hr />\r\n    </td></tr>\r\n    <tr align=\"left\"><td class=\"intro\">\r\n         步骤二：从阅读器创备份文件列表下载文件。\r\n    </td></tr>\r\n    <tr  align=\"left\"><td>\r\n         系统备份列表（手册目录下IbvManagement\\Data\\Backup）：\r\n        "));
            
            #line 34 ".\systembackup.aspx"
            
            #line default
            #line hidden
            
            #line 34 ".\systembackup.aspx"
            
            #line default
            #line hidden
            global::ASP.listusercontrol_ascx @__ctrl2;
            
            #line 34 ".\systembackup.aspx"
            @__ctrl2 = this.@__BuildControlListUserControl1();
            
            #line default
            #line hidden
            
            #line 36 ".\systembackup.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td></tr>\r\n    </table>\r\n       \r\n    </div>\r\n    \r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the page's top-level children in order: doctype and opening html tag, the head, the
        /// opening body tag, the form, and the closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.systembackup_aspx @__ctrl) {
            
            #line 9 ".\systembackup.aspx"
            
            #line default
            #line hidden
            // Applies culture settings before any child control is built.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            #line 10 ".\systembackup.aspx"
            
            #line default
            #line hidden
            
            #line 10 ".\systembackup.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            
            #line 10 ".\systembackup.aspx"
            @__ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 12 ".\systembackup.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            #line 14 ".\systembackup.aspx"
            
            #line default
            #line hidden
            
            #line 14 ".\systembackup.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            
            #line 14 ".\systembackup.aspx"
            @__ctrl2 = this.@__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 38 ".\systembackup.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs at page start-up. It sets the resource pointer, builds the tree, adds the shared
        /// dependencies and then enables input validation, in that order. Later code that reads a
        /// resource slice would depend on the pointer being set first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.systembackup_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.systembackup_aspx.@__fileDependencies);
            // Requests that form, query string and cookie values be validated for markup-like
            // content when first read. Content that fails the check throws instead of reaching the
            // handlers.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number the framework uses to identify this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1722304918;
        }
        
        /// <summary>
        /// Passes the request to Page, which runs FrameworkInitialize and then the Page_Load in
        /// SystemBackup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
