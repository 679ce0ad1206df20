/// <summary>
/// The other half of RemarkExport: the controls that RemarkExport.aspx declares,
/// as the generated page builds them.
/// </summary>
public partial class RemarkExport : System.Web.SessionState.IRequiresSessionState
{
    protected global::ASP.headerusercontrol_ascx HeaderUserControl1;
    protected global::ASP.listusercontrol_ascx ListUserControl1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
