/*
 * Builds a control tree that wraps a Repeater in an HTML table and fills each repeater item with
 * one row holding a checkbox, a file-name label and a button. FrameworkInitialize triggers the
 * tree build. That build creates the Repeater, stores it in the inherited Repeater1 field and
 * hooks its data-binding and command events to handlers on the base class. The row template runs
 * once per item the Repeater creates, so each item gets its own set of the three controls.
 */
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    /// <summary>
    /// Control class generated from CheckBoxListUserControl.ascx: the package list of the import
    /// pages, a table row per file with the cover checkbox, the name and the command button.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class checkboxlistusercontrol_ascx : CheckBoxListUserControl {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public checkboxlistusercontrol_ascx() {
            // Sets the markup path the base class uses for resolving relative paths.
            this.AppRelativeVirtualPath = "~/CheckBoxListUserControl.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <tr><td>"));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl1.ID = "chkCover";
            @__ctrl1.Text = "覆盖";
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td class=\"file\">"));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = new global::System.Web.UI.WebControls.Label();
            @__ctrl2.ID = "lblFileName";
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>"));
            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.WebControls.Button();
            @__ctrl3.ID = "btnCommand";
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlRepeater1() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.Repeater1 = @__ctrl;
            // The template holds only a delegate, so no row controls exist until the Repeater
            // instantiates an item, either during data binding or when it rebuilds items from view
            // state on a postback.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "Repeater1";
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.Repeater1_ItemDataBound);
            // The button sets no command name here, but its click still bubbles up through the
            // item and reaches ItemCommand.
            @__ctrl.ItemCommand += new System.Web.UI.WebControls.RepeaterCommandEventHandler(this.Repeater1_ItemCommand);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(checkboxlistusercontrol_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>"));
            @__parser.AddParsedSubObject(this.@__BuildControlRepeater1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
