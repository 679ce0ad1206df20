/*
 * Runs the comment-export page. Page_Load wires the header control's button and the list control's
 * item command to this page and sets their labels and command. A button click calls
 * CommentDataExchange.Instance.Export, rebinds the list so the new file appears, and offers to
 * download it. A list item command starts a download of the chosen file. All feedback reaches the
 * browser as startup scripts registered on the page.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public class CommentExport : Page, IRequiresSessionState
{
    protected ASP.headerusercontrol_ascx HeaderUserControl1;
    protected ASP.listusercontrol_ascx ListUserControl1;
    protected HtmlForm form1;

    /// <summary>
    /// Holds the name returned by the latest export in this request. A new page object serves each
    /// request, so the value does not survive postbacks.
    /// </summary>
    private string FileName = string.Empty;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Removing the handler before adding it means repeated Page_Load calls on the same control
        // do not stack copies of this handler.
        ListUserControl1.DateItemCommand -= new ListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        ListUserControl1.DateItemCommand += new ListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        ListUserControl1.CommandName = DataExchangeCommand.CommentExport;
        ListUserControl1.CommandText = "文件下载";
        HeaderUserControl1.DataExchangeButtonText = "生成导出文件";
        HeaderUserControl1.CommandName = DataExchangeCommand.CommentExport;
        HeaderUserControl1.DataExchangeButtonClick += new HeadUserControl.DataExchangeButtonClickEventHander(HeaderUserControl1_DataExchangeButtonClick);
    }

    private void HeaderUserControl1_DataExchangeButtonClick(object sender, EventArgs e)
    {
        try
        {
            // Export returns the new file's name. If it throws, the rebind and the confirm script
            // are skipped and the catch shows the message instead.
            FileName = CommentDataExchange.Instance.Export();
            // Rebinding after the export makes the new file appear in the list in this same
            // response.
            ListUserControl1.BindDate();
            string url = string.Format("Download.aspx?DataExchangeKind={0}&FileName={1}", DataExchangeKind.Comment.ToString(), FileName);
            string download = string.Format("DownloadFile('{0}')", url);
            // A fresh Guid key keeps every script registered, because RegisterStartupScript
            // ignores a key that is already registered.
            this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>if(confirm('意见包生成成功！是否需要下载？')){" + download + "};</script>");
        }
        catch (Exception ex)
        {
            // JavaScriptStringEncode escapes quotes and line breaks in the message, so it cannot
            // end the alert's string literal early.
            string script = string.Format("<script>alert('导出意见失败,原因:{0}')</script>", HttpUtility.JavaScriptStringEncode(ex.Message));
            this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), script);
        }
        finally
        {
            // Sits in finally, so top.HidenWait is called after success and after failure alike.
            this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>top.HidenWait();</script>");
        }
    }

    private void ListUserControl1_DateItemCommand(object sender, CommandEventArgs e)
    {
        string fileName = e.CommandArgument.ToString();
        // The parse ignores case. A CommandName that is not a DataExchangeCommand member makes
        // Enum.Parse throw an ArgumentException.
        DataExchangeCommand command = (DataExchangeCommand)Enum.Parse(typeof(DataExchangeCommand), e.CommandName.ToString(), true);
        // Only commands tagged for comment export lead to a download. Any other command leaves the
        // page unchanged.
        if (command != DataExchangeCommand.CommentExport)
        {
            return;
        }
        string url = string.Format("Download.aspx?DataExchangeKind={0}&FileName={1}", DataExchangeKind.Comment.ToString(), fileName);
        // The download runs in a hidden frame, so the page stays and its alert below is shown.
        this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), string.Format("<script>DownloadFile('{0}');</script>", HttpUtility.JavaScriptStringEncode(url)));
        this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>alert('下载完成！');</script>");
    }
}
