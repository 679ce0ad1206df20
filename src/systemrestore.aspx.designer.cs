/// <summary>
/// The other half of SystemRestore: the controls that systemrestore.aspx declares,
/// as the generated page builds them.
/// </summary>
public partial class SystemRestore : System.Web.SessionState.IRequiresSessionState
{
    protected global::ASP.uploadusercontrol_ascx UpLoadUserControl1;
    protected global::ASP.listusercontrol_ascx ListUserControl1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
