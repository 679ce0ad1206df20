/// <summary>
/// The other half of RemarkImport: the controls that remarkimport.aspx declares,
/// as the generated page builds them.
/// </summary>
public partial class RemarkImport : System.Web.SessionState.IRequiresSessionState
{
    protected global::ASP.uploadusercontrol_ascx UpLoadUserControl1;
    protected global::ASP.checkboxlistusercontrol_ascx ListUserControl1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
