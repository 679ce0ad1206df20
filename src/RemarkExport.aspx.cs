/*
 * Lets the user build a remark export file and download it or an earlier one, wiring two user
 * controls to handlers. The header button builds a new export file, and a row command in the list
 * control downloads a file made before. Each handler answers by registering startup scripts, which
 * run in the browser once the response loads. Result messages, the download call and the hiding of
 * the wait indicator therefore all happen on the client after the server work ends.
 */
#region 引用

using System;

#endregion
public partial class RemarkExport : System.Web.UI.Page
{
    /// <summary>
    /// Holds the exported file name only for the current request, since ASP.NET creates a new page
    /// instance for each request.
    /// </summary>
    private string FileName=string.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Removing the handler before adding it keeps a single subscription on the list control's
        // event even if this code runs again on the same instance.
        ListUserControl1.DateItemCommand -= new ListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        ListUserControl1.DateItemCommand += new ListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        ListUserControl1.CommandName = DataExchangeCommand.RemarkDownload;
        ListUserControl1.CommandText = "文件下载";
        HeaderUserControl1.DataExchangeButtonText = "生成导出文件";
        HeaderUserControl1.CommandName = DataExchangeCommand.RemarkDownload;
        HeaderUserControl1.DataExchangeButtonClick += new HeadUserControl.DataExchangeButtonClickEventHander(HeaderUserControl1_DataExchangeButtonClick);

    }


    void HeaderUserControl1_DataExchangeButtonClick(object sender, EventArgs e)
    {
        try
        {

            FileName = RemarkDataExchange.Instance.Export();
            ListUserControl1.BindDate();
            string url = string.Format("Download.aspx?DataExchangeKind={0}&FileName={1}", DataExchangeKind.ConditionCodeData.ToString(), FileName);
            string script = string.Format(@"DownloadFile('{0}')",url);
            // The download starts only if the user accepts the confirm, and a fresh Guid key stops
            // this script from replacing others registered in the same request.
            Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>if(confirm('备注包生成成功！是否需要下载？')){" + script + "};</script>");
        }
        catch (Exception ex)
        {
            // Escapes the message for a single-quoted script string, doing backslashes first so
            // the ones added later are not doubled: a'b followed by a newline becomes a\'b\n.
            string message = (ex.Message ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "").Replace("\n", "\\n");
            string script = string.Format("<script>alert('导出备注失败,原因:{0}')</script>", message);
            Page.RegisterStartupScript(Guid.NewGuid().ToString(), script);
        }
        finally
        {
            Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>top.HidenWait();</script>");
        }
    }

    void ListUserControl1_DateItemCommand(object sender, System.Web.UI.WebControls.CommandEventArgs e)
    {

        string filename = e.CommandArgument.ToString();
        DataExchangeCommand CommandName = (DataExchangeCommand)Enum.Parse(typeof(DataExchangeCommand), e.CommandName.ToString(), true);
        switch (CommandName)
        {
            case DataExchangeCommand.RemarkDownload:
                string url = string.Format("Download.aspx?DataExchangeKind={0}&FileName={1}",DataExchangeKind.ConditionCodeData.ToString(), filename);
                // The download runs in a hidden frame, so the page stays and its alert below is
                // shown.
                Page.RegisterStartupScript(Guid.NewGuid().ToString(), string.Format("<script>DownloadFile('{0}');</script>", System.Web.HttpUtility.JavaScriptStringEncode(url)));
                Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>alert('下载完成！');</script>");
                break;
        }
    }
}
