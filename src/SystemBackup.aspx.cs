/*
 * Runs the system-backup page. Page_Load wires the header control's button and the list control's
 * item command here and labels both for backup. A click calls
 * SystemBackupHelper.Instance.SystemBackup, rebinds the list and offers the new file for download.
 * A list command starts a download of the chosen backup. All outcomes reach the browser as startup
 * scripts.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public class SystemBackup : Page, IRequiresSessionState
{
    protected ASP.headerusercontrol_ascx HeaderUserControl1;
    protected ASP.listusercontrol_ascx ListUserControl1;
    protected HtmlForm form1;

    /// <summary>
    /// Holds the backup file name from the latest click in this request only, since each request
    /// gets a new page object.
    /// </summary>
    private string FileName = string.Empty;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Removing before adding keeps repeated Page_Load calls from attaching this handler twice.
        ListUserControl1.DateItemCommand -= new ListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        ListUserControl1.DateItemCommand += new ListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        ListUserControl1.CommandName = DataExchangeCommand.SystemBackup;
        ListUserControl1.CommandText = "文件下载";
        HeaderUserControl1.DataExchangeButtonText = "系统备份";
        HeaderUserControl1.CommandName = DataExchangeCommand.SystemBackup;
        HeaderUserControl1.DataExchangeButtonClick += new HeadUserControl.DataExchangeButtonClickEventHander(HeaderUserControl1_DataExchangeButtonClick);
    }

    private void HeaderUserControl1_DataExchangeButtonClick(object sender, EventArgs e)
    {
        try
        {
            // Returns the new backup's file name. If it throws, the catch alert replaces the
            // rebind and the confirm prompt.
            FileName = SystemBackupHelper.Instance.SystemBackup();
            // Rebinding here makes the new backup appear in the list in this same response.
            ListUserControl1.BindDate();
            string url = string.Format("Download.aspx?DataExchangeKind={0}&FileName={1}", DataExchangeKind.Backup.ToString(), FileName);
            string download = string.Format("DownloadFile('{0}')", url);
            // Each script gets a fresh Guid key, because RegisterStartupScript skips any key that
            // was already registered.
            this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>if(confirm('系统备份成功！是否需要下载？')){" + download + "};</script>");
        }
        catch (Exception ex)
        {
            // The message is escaped so that quotes or line breaks in it cannot end the alert
            // string early.
            string script = string.Format("<script>alert('系统备份失败,原因:{0}')</script>", HttpUtility.JavaScriptStringEncode(ex.Message));
            this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), script);
        }
        finally
        {
            // Because this runs in finally, top.HidenWait is registered after both success and
            // failure.
            this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>top.HidenWait();</script>");
        }
    }

    private void ListUserControl1_DateItemCommand(object sender, CommandEventArgs e)
    {
        string fileName = e.CommandArgument.ToString();
        // The parse ignores case. A CommandName that is not a DataExchangeCommand member throws an
        // ArgumentException here.
        DataExchangeCommand command = (DataExchangeCommand)Enum.Parse(typeof(DataExchangeCommand), e.CommandName.ToString(), true);
        // Only backup-tagged commands trigger a download. Any other command returns without
        // registering a script.
        if (command != DataExchangeCommand.SystemBackup)
        {
            return;
        }
        string url = string.Format("Download.aspx?DataExchangeKind={0}&FileName={1}", DataExchangeKind.Backup.ToString(), fileName);
        // The download runs in a hidden frame, so the page stays and its alert below is shown.
        this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), string.Format("<script>DownloadFile('{0}');</script>", HttpUtility.JavaScriptStringEncode(url)));
        this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>alert('下载完成！');</script>");
    }
}
