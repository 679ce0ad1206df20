/*
 * Runs the comment-import page in two steps. Page_Load sets the upload control and the checkbox
 * list to comment import and wires their events to this page. After an upload, the list is
 * rebound. If the upload control's UploadOperator box is ticked, a script that calls CommentImport
 * in the browser is returned. A list item command runs CommentDataExchange.Instance.Import on the
 * chosen file. Whenever the list's data source changes, its file names are passed to the upload
 * control as one string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public class CommentImport : Page, IRequiresSessionState
{
    protected ASP.uploadusercontrol_ascx UpLoadUserControl1;
    protected ASP.checkboxlistusercontrol_ascx ListUserControl1;
    protected HtmlForm form1;

    public string upLoadFileName = string.Empty;

    protected void Page_Load(object sender, EventArgs e)
    {
        UpLoadUserControl1.DataExchangeKind = DataExchangeKind.Comment;
        UpLoadUserControl1.CommandName = DataExchangeCommand.CommentImport;
        // Removing before adding keeps repeated Page_Load calls from stacking copies of the same
        // handler. The list's item command below uses the same pattern.
        UpLoadUserControl1.UploadFiled -= new UpLoadUserControl.UploadFiledEventHandler(UpLoadUserControl1_UploadFiled);
        UpLoadUserControl1.UploadFiled += new UpLoadUserControl.UploadFiledEventHandler(UpLoadUserControl1_UploadFiled);
        ListUserControl1.DateItemCommand -= new CheckBoxListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        ListUserControl1.DateItemCommand += new CheckBoxListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        ListUserControl1.CommandName = DataExchangeCommand.CommentImport;
        ListUserControl1.CommandText = "导入意见";
        ListUserControl1.DateSouceChange += new CheckBoxListUserControl.DateSouceChangeEventHander(ListUserControl1_DateSouceChange);
    }

    /// <summary>
    /// Appends each file name followed by a semicolon. Files a.zip and b.zip give "a.zip;b.zip;",
    /// and an empty list gives an empty string.
    /// </summary>
    private void ListUserControl1_DateSouceChange(List<DataExchangeInfo> DataExchangeInfos, EventArgs e)
    {
        StringBuilder fileList = new StringBuilder();
        foreach (DataExchangeInfo info in DataExchangeInfos)
        {
            fileList.Append(info.FileName);
            fileList.Append(";");
        }
        UpLoadUserControl1.FileList = fileList.ToString();
    }

    private void ListUserControl1_DateItemCommand(object sender, RepeaterCommandEventArgs e)
    {
        string fileName = e.CommandArgument.ToString();
        // The parse ignores case. A name outside DataExchangeCommand throws an ArgumentException
        // before the try block is reached, so no failure alert is shown for it.
        DataExchangeCommand command = (DataExchangeCommand)Enum.Parse(typeof(DataExchangeCommand), e.CommandName.ToString(), true);
        if (command != DataExchangeCommand.CommentImport)
        {
            return;
        }
        try
        {
            // The first argument is the clicked row's checkbox state, read by the list control
            // from the event args. The second is the file name carried by the row's command.
            CommentDataExchange.Instance.Import(ListUserControl1.IsCheckBoxChecked(e), fileName);
            this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>alert('导入意见包成功！');</script>");
        }
        catch (Exception ex)
        {
            // The exception message is escaped so its quotes or line breaks cannot break out of
            // the alert string.
            string script = string.Format("<script>alert('导入意见失败,原因:{0}')</script>", HttpUtility.JavaScriptStringEncode(ex.Message));
            this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), script);
        }
        finally
        {
            // The finally block makes top.HidenWait run whether the import succeeded or threw.
            this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>top.HidenWait();</script>");
        }
    }

    /// <summary>
    /// Returns the script the upload control should emit after an upload, or an empty string when
    /// no import should follow.
    /// </summary>
    private string UpLoadUserControl1_UploadFiled(object sender, string filename)
    {
        // The list is rebound first, so the uploaded file shows even when no import script is
        // returned.
        ListUserControl1.BindDate();
        if (UpLoadUserControl1.UploadOperator.Checked)
        {
            // The file name is escaped for the quoted literal, and the bool is appended as .NET
            // text. With file c.zip and a ticked ReconveImport box, the script is
            // CommentImport('c.zip','True').
            return "<script>CommentImport('" + HttpUtility.JavaScriptStringEncode(filename) + "','" + UpLoadUserControl1.ReconveImport.Checked + "');</script>";
        }
        return string.Empty;
    }
}
