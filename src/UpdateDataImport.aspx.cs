/*
 * Uploads program update packages and applies a stored one to upgrade the system. An upload
 * control receives a package and a list control shows the stored ones, where a row command hands a
 * file name to the update helper. After an upload the list is rebound, and when the upload
 * control's checkbox is ticked the returned script asks the browser to start the update for the
 * new file. Each time the list's data source changes, its file names are copied into the upload
 * control. Results reach the user as startup scripts, and the wait indicator is hidden whatever
 * the outcome.
 */
#region 引用

using System;
using System.Collections.Generic;
using System.Web.UI;

#endregion
//描述：程序更新包导入

public partial class UpdateDataImport : System.Web.UI.Page
{
    

    protected void Page_Load(object sender, EventArgs e)
    {
        UpLoadUserControl1.DataExchangeKind = DataExchangeKind.ApplicationPackage;
        UpLoadUserControl1.CommandName = DataExchangeCommand.ProgramImport;
        // The checkbox text and visibility and the hidden import control are set only on the first
        // request, not on postbacks.
        if (!IsPostBack)
        {
            UpLoadUserControl1.UploadOperator.Visible = true;
            UpLoadUserControl1.UploadOperator.Text = "上传后进行系统升级";
            UpLoadUserControl1.ReconveImport.Visible = false;
        }
        UpLoadUserControl1.UploadFiled -= new UpLoadUserControl.UploadFiledEventHandler(UpLoadUserControl1_UploadFiled);
        UpLoadUserControl1.UploadFiled += new UpLoadUserControl.UploadFiledEventHandler(UpLoadUserControl1_UploadFiled);
        ListUserControl1.DateItemCommand -= new ListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        ListUserControl1.DateItemCommand += new ListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        ListUserControl1.CommandName = DataExchangeCommand.ProgramImport;
        ListUserControl1.CommandText = "系统升级";
        ListUserControl1.DateSouceChange += new ListUserControl.DateSouceChangeEventHander(ListUserControl1_DateSouceChange);

    }

    void ListUserControl1_DateSouceChange(List<DataExchangeInfo> DataExchangeInfos, EventArgs e)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        // Appends a separator after every name, so a.zip and b.zip give a.zip;b.zip; and an empty
        // list gives an empty string.
        foreach (DataExchangeInfo info in DataExchangeInfos)
        {
            sb.Append(info.FileName);
            sb.Append(";");
        }
        UpLoadUserControl1.FileList = sb.ToString();

    }

    /// <summary>
    /// 升级程序
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void ListUserControl1_DateItemCommand(object sender, System.Web.UI.WebControls.CommandEventArgs e)
    {
        string filename = e.CommandArgument.ToString();
        DataExchangeCommand CommandName = (DataExchangeCommand)Enum.Parse(typeof(DataExchangeCommand), e.CommandName.ToString(), true);
        string script = string.Empty;
        switch (CommandName)
        {
            case DataExchangeCommand.ProgramImport:
                try
                {
                    //执行升级程序
                    SystemUpdateHelper.Instance.UpdateDataImport(filename);
                    script = "<script>alert('系统升级成功！');</script>";
                    Page.RegisterStartupScript(Guid.NewGuid().ToString(), script);
                }
                catch (Exception ex)
                {
                    // Backslashes are escaped first so the ones added for quotes and newlines stay
                    // single, which keeps the message inside the quoted alert text.
                    string message = (ex.Message ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "").Replace("\n", "\\n");
                    script = string.Format("<script>alert('系统升级失败,原因:{0}')</script>", message);
                    Page.RegisterStartupScript(Guid.NewGuid().ToString(), script);
                }
                finally
                {
                    // Runs after both success and failure, so the wait indicator is hidden in
                    // either case.
                    Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>top.HidenWait();</script>");
                }
                break;
        }
    }


    /// <summary>
    /// 上传文件成功
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="filename"></param>
    /// <returns>脚本</returns>
    string UpLoadUserControl1_UploadFiled(object sender, string filename)
    {
        ListUserControl1.BindDate();
        // An unchecked box means the file is only uploaded, and the empty string adds no script.
        if (UpLoadUserControl1.UploadOperator.Checked)
        {
            return "<script>UpdateDataImport('" + EncodeScriptString(filename) + "');</script>";
        }
        else
        {
            return string.Empty;
        }
    }
    public string upLoadFileName = string.Empty;

    private static string EncodeScriptString(string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return string.Empty;
        }
        System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
        foreach (char c in value)
        {
            if (char.IsLetterOrDigit(c) || c == ' ' || c == '.' || c == '_' || c == '-')
            {
                sb.Append(c);
            }
            else
            {
                sb.AppendFormat("\\u{0:x4}", (int)c);
            }
        }
        return sb.ToString();
    }
}
