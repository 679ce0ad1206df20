/*
 * Places a single server button in the user control and connects it both to a client-side script
 * and to the Click handler inherited from HeadUserControl. FrameworkInitialize builds this tree,
 * storing the button in the inherited btnDataExchange field before its events are wired.
 */
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    /// <summary>
    /// Control class generated from HeaderUserControl.ascx: the button of an export page's header,
    /// which shows the top page's wait overlay while the page is framed in it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class headerusercontrol_ascx : HeadUserControl {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public headerusercontrol_ascx() {
            this.AppRelativeVirtualPath = "~/HeaderUserControl.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnDataExchange() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDataExchange = @__ctrl;
            @__ctrl.ID = "btnDataExchange";
            // The script calls ShowWait on the top window only when this page sits inside a frame.
            // It does not return false, so the postback still goes ahead afterwards.
            @__ctrl.OnClientClick = "if(top!=self)top.ShowWait();";
            @__ctrl.Click += new System.EventHandler(this.btnDataExchange_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(headerusercontrol_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The line-break literals on each side only affect the spacing of the rendered markup
            // around the button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnDataExchange());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
