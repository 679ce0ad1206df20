/*
 * Restores the system from a backup file, using an upload control and a file list control.
 * Page_Load configures both controls and hooks their events. Changes to the list's data source
 * feed its file names into the upload control. A list row command runs
 * SystemBackupHelper.SystemRestore on the chosen file and reports the outcome with browser alerts.
 * A finished upload rebinds the list and can return a script that starts the restore right away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ReaderBook.IBVBusiness;

public partial class SystemRestore : System.Web.UI.Page
{
    public string upLoadFileName = string.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {
        
        // Kind and command are assigned on every request so the upload control is configured
        // before its events are raised.
        this.UpLoadUserControl1.DataExchangeKind = DataExchangeKind.SystemRestore;
        this.UpLoadUserControl1.CommandName = DataExchangeCommand.Import;
        // The operator checkbox is shown with the restore caption and the reconvert option is
        // hidden, but only on the first request. Later postbacks leave these settings as they are.
        if (!IsPostBack)
        {
            this.UpLoadUserControl1.UploadOperator.Visible = true;
            this.UpLoadUserControl1.UploadOperator.Text = "上传后进行系统还原";
            this.UpLoadUserControl1.ReconveImport.Visible = false;
        }
        // Removing before adding keeps this handler subscribed at most once per control instance.
        this.UpLoadUserControl1.UploadFiled -= new UpLoadUserControl.UploadFiledEventHandler(UpLoadUserControl1_UploadFiled);
        this.UpLoadUserControl1.UploadFiled += new UpLoadUserControl.UploadFiledEventHandler(UpLoadUserControl1_UploadFiled);

        this.ListUserControl1.DateItemCommand -= new ListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        this.ListUserControl1.DateItemCommand += new ListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        this.ListUserControl1.CommandName = DataExchangeCommand.Import;
        this.ListUserControl1.CommandText = "系统还原";
        this.ListUserControl1.DateSouceChange += new ListUserControl.DateSouceChangeEventHander(ListUserControl1_DateSouceChange);
       
    }
    /// <summary>
    /// Builds a semicolon-terminated list of the listed file names. For example, one file x.bak
    /// gives "x.bak;".
    /// </summary>
    void ListUserControl1_DateSouceChange(List<Model.DataExchangeInfo> DataExchangeInfos, EventArgs e)
    {
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        foreach (Model.DataExchangeInfo item in DataExchangeInfos)
        {
            stringBuilder.Append(item.FileName);
            stringBuilder.Append(";");
        }
        this.UpLoadUserControl1.FileList = stringBuilder.ToString();
    }

    void ListUserControl1_DateItemCommand(object sender, System.Web.UI.WebControls.CommandEventArgs e)
    {

        string FileName = e.CommandArgument.ToString();
        // The case-insensitive parse throws for a name outside DataExchangeCommand. Any command
        // other than Import falls to default and does nothing.
        DataExchangeCommand dataExchangeCommand = (DataExchangeCommand)Enum.Parse(typeof(DataExchangeCommand), e.CommandName.ToString(), true);
        switch (dataExchangeCommand)
        { 
            case DataExchangeCommand.Import:
                try
                {
                    // The file name is passed exactly as the row's command argument supplied it. A
                    // failure is caught below and shown with its message escaped for the script
                    // string.
                    SystemBackupHelper.Instance.SystemRestore(FileName);
                    this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>alert('系统还原成功！');</script>");
                }
                catch (Exception ex)
                {
                    string alertScript = string.Format("<script>alert('系统还原失败,原因:{0}')</script>", EscapeScriptString(ex.Message));
                    this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), alertScript);
                }
                finally {
                    // Registered in finally so the wait indicator in the top frame is hidden
                    // whether the restore succeeded or threw.
                    this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>top.HidenWait();</script>");
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// The list is rebound first so the uploaded file is listed. When the operator box is checked,
    /// the returned script calls SystemRestore with the escaped name. For example, a.bak gives
    /// SystemRestore('a.bak'). Otherwise the result is empty.
    /// </summary>
    private string UpLoadUserControl1_UploadFiled(object sender, string filename)
    {
        this.ListUserControl1.BindDate();
        if (this.UpLoadUserControl1.UploadOperator.Checked)
        {
            return "<script>SystemRestore('" + EscapeScriptString(filename) + "');</script>";
        }
        return string.Empty;
    }

    /// <summary>
    /// Escapes backslash, single quote, CR and LF for use inside a single-quoted script literal.
    /// Backslash goes first so later escapes are not doubled. Null passes through.
    /// </summary>
    private static string EscapeScriptString(string value)
    {
        return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
    }
}
