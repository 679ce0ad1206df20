using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind for the upload of the import pages: saves the chosen file into the Data folder of
/// DataExchangeKind, raises UploadFiled with its name and puts the script that comes back on the page.
/// </summary>
public class UpLoadUserControl : UserControl
{
    public delegate string UploadFiledEventHandler(object sender, string filename);

    public event UploadFiledEventHandler UploadFiled;

    protected FileUpload FileUpload1;

    protected Button btnUpload;

    /// <summary>
    /// Ticked, the page runs the row command of the uploaded file right after the upload.
    /// </summary>
    public CheckBox UploadOperator;

    /// <summary>
    /// The cover flag that an import right after the upload passes on.
    /// </summary>
    public CheckBox ReconveImport;

    public DataExchangeKind DataExchangeKind { get; set; }

    public DataExchangeCommand CommandName { get; set; }

    /// <summary>
    /// The names of the listed packages, each followed by ";". Before a chosen file replaces one of
    /// them, the browser asks to confirm.
    /// </summary>
    public string FileList
    {
        get { return (string)ViewState["FileList"] ?? string.Empty; }
        set { ViewState["FileList"] = value; }
    }

    protected void Page_PreRender(object sender, EventArgs e)
    {
        btnUpload.OnClientClick = string.Format("return ConfirmUpload('{0}','{1}');", FileUpload1.ClientID, HttpUtility.JavaScriptStringEncode(FileList));
    }

    protected void btnUpload_Click(object sender, EventArgs e)
    {
        string script = "<script>alert('请选择要上传的文件！');</script>";
        if (FileUpload1.HasFile)
        {
            string fileName = Path.GetFileName(FileUpload1.FileName);
            FileUpload1.SaveAs(Path.Combine(DataPackage.Folder(DataExchangeKind), fileName));
            script = UploadFiled == null ? string.Empty : UploadFiled(this, fileName);
        }
        // Hidden first: the returned script may start a row command, which shows the overlay again.
        Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>top.HidenWait();</script>");
        Page.RegisterStartupScript(Guid.NewGuid().ToString(), script);
    }
}
