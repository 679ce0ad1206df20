/*
 * Generates update packages and serves them for download. The header control's button builds a
 * package through SystemUpdateHelper, rebinds the list, and asks in the browser whether to
 * download it through Download.aspx. Each list row offers the same Download.aspx link for an
 * existing package. Every browser reaction is a startup script registered under a fresh Guid key,
 * so several can run in one response.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ReaderBook.IBVBusiness;

public partial class UpdateDataExport : System.Web.UI.Page
{
    /// <summary>
    /// Holds the package name from the last generation within this request only; the page instance
    /// does not keep it across requests.
    /// </summary>
    string FileName = string.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {
        this.ListUserControl1.DateItemCommand -= new ListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        this.ListUserControl1.DateItemCommand += new ListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        this.ListUserControl1.CommandName = DataExchangeCommand.Export;
        this.ListUserControl1.CommandText = "文件下载";
        this.HeaderUserControl1.DataExchangeButtonText = "生成升级包";
        this.HeaderUserControl1.CommandName = DataExchangeCommand.Export;
        this.HeaderUserControl1.DataExchangeButtonClick += new HeadUserControl.DataExchangeButtonClickEventHander(HeaderUserControl1_DataExchangeButtonClick);
    }

    /// <summary>
    /// Failures are turned into an alert carrying the escaped message. The finally block hides the
    /// top frame's wait indicator on both paths.
    /// </summary>
    void HeaderUserControl1_DataExchangeButtonClick(object sender, EventArgs e)
    {
        try
        {
            // The list is rebound after generation so the new package appears among the
            // downloadable files.
            FileName = SystemUpdateHelper.Instance.UpdateDataExport();
            this.ListUserControl1.BindDate();
            // For example, a returned name p.zip gives
            // Download.aspx?DataExchangeKind=UpdateExport&FileName=p.zip.
            string url = string.Format("Download.aspx?DataExchangeKind={0}&FileName={1}", DataExchangeKind.UpdateExport.ToString(), FileName);
            string script = string.Format("DownloadFile('{0}')", url);
            // The download starts only if the user accepts the confirm dialog.
            this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>if(confirm('升级包生成成功！是否需要下载？')){" + script + "};</script>");
        }
        catch (Exception ex)
        {
            string alertScript = string.Format("<script>alert('升级包导出失败,原因:{0}')</script>", EscapeScriptString(ex.Message));
            this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), alertScript);
        }
        finally {
            this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>top.HidenWait();</script>");
        }
       
    }

    #region ListUserControl1_DateItemCommand

    /// <summary>
    /// The row's command argument is the file name, and the command name is parsed
    /// case-insensitively. Anything other than Export is ignored.
    /// </summary>
    void ListUserControl1_DateItemCommand(object sender, System.Web.UI.WebControls.CommandEventArgs e)
    {
        string fileName = e.CommandArgument.ToString();
        DataExchangeCommand dataExchangeCommand = (DataExchangeCommand)Enum.Parse(typeof(DataExchangeCommand), e.CommandName.ToString(), true);
        switch (dataExchangeCommand)
        {
            case DataExchangeCommand.Export:
                // The URL is escaped before it is placed inside the single-quoted script argument.
                string url = string.Format("Download.aspx?DataExchangeKind={0}&FileName={1}", DataExchangeKind.UpdateExport.ToString(), fileName);
                // The download runs in a hidden frame, so the page stays and its alert below is
                // shown.
                this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), string.Format("<script>DownloadFile('{0}');</script>", EscapeScriptString(url)));
                this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>alert('下载完成！');</script>");
                break;
            default:
                break;
        }
    }

    #endregion

    /// <summary>
    /// Doubles backslashes before escaping quotes and line breaks, so the added escapes are not
    /// doubled. Null is returned unchanged.
    /// </summary>
    private static string EscapeScriptString(string value)
    {
        return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
    }
}
