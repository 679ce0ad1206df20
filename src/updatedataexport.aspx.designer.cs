/// <summary>
/// The other half of UpdateDataExport: the controls that updatedataexport.aspx declares,
/// as the generated page builds them.
/// </summary>
public partial class UpdateDataExport : System.Web.SessionState.IRequiresSessionState
{
    protected global::ASP.headerusercontrol_ascx HeaderUserControl1;
    protected global::ASP.listusercontrol_ascx ListUserControl1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
