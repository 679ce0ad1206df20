/*
 * Runs remark data import through two user controls. Page_Load configures the upload and list
 * controls on every request and hooks their events. When the list's data source changes, its file
 * names are pushed into the upload control. A list row command imports the chosen file through
 * RemarkDataExchange. A finished upload rebinds the list and may return a browser script that
 * starts the import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ReaderBook.IBVBusiness;

public partial class RemarkImport : System.Web.UI.Page
{
    public string upLoadFileName = string.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {

        // Both controls are set up on every request, postbacks included, so their kind and command
        // are in place before any of their events fire.
        this.UpLoadUserControl1.DataExchangeKind = DataExchangeKind.Remark;
        this.UpLoadUserControl1.CommandName = DataExchangeCommand.DataImport;
        // The handler is removed before it is added, so one control instance holds at most one
        // subscription to it even if this code runs twice.
        this.UpLoadUserControl1.UploadFiled -= new UpLoadUserControl.UploadFiledEventHandler(UpLoadUserControl1_UploadFiled);
        this.UpLoadUserControl1.UploadFiled += new UpLoadUserControl.UploadFiledEventHandler(UpLoadUserControl1_UploadFiled);

        this.ListUserControl1.DateItemCommand -= new CheckBoxListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        this.ListUserControl1.DateItemCommand += new CheckBoxListUserControl.DateItemCommandEventHandler(ListUserControl1_DateItemCommand);
        this.ListUserControl1.CommandName = DataExchangeCommand.DataImport;
        this.ListUserControl1.CommandText = "导入备注";
        this.ListUserControl1.DateSouceChange += new CheckBoxListUserControl.DateSouceChangeEventHander(ListUserControl1_DateSouceChange);
    }

    /// <summary>
    /// Joins every file name with a trailing separator. For example, files a.zip and b.zip give
    /// "a.zip;b.zip;", and an empty list gives an empty string.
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

    void ListUserControl1_DateItemCommand(object sender, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
    {

        string FileName = e.CommandArgument.ToString();
        // The command name is matched case-insensitively, so "dataimport" also works; a name that
        // is not a DataExchangeCommand member makes Enum.Parse throw.
        DataExchangeCommand dataExchangeCommand = (DataExchangeCommand)Enum.Parse(typeof(DataExchangeCommand), e.CommandName.ToString(), true);
        switch (dataExchangeCommand)
        {
            case DataExchangeCommand.DataImport:
                try
                {
                    // The checkbox state of the row that raised the command goes to Import with
                    // the file name. Any exception it throws becomes a browser alert carrying the
                    // message.
                    ReaderBook.IBVBusiness.RemarkDataExchange.Instance.Import(this.ListUserControl1.IsCheckBoxChecked(e), FileName);
                    this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>alert('导入备注包成功！');</script>");
                }
                catch (Exception ex)
                {
                    string alertScript = string.Format("<script>alert('导入备注失败,原因:{0}')</script>", EscapeScriptString(ex.Message));
                    this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), alertScript);
                }
                finally {
                    // This runs on success and failure alike, so the top frame's wait indicator is
                    // hidden either way. The fresh Guid keys keep every script registration
                    // distinct.
                    this.Page.RegisterStartupScript(Guid.NewGuid().ToString(), "<script>top.HidenWait();</script>");
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Rebinds the list so the new upload appears in it. The returned script is non-empty only when
    /// the upload control's operator box is checked.
    /// </summary>
    private string UpLoadUserControl1_UploadFiled(object sender, string filename)
    {
        this.ListUserControl1.BindDate();
        if (this.UpLoadUserControl1.UploadOperator.Checked)
        {
            // The bool becomes "True" or "False". For example, file a.zip with the box checked
            // gives RemarkImport('a.zip','True').
            return "<script>RemarkImport('" + EscapeScriptString(filename) + "','" + this.UpLoadUserControl1.ReconveImport.Checked + "');</script>";
        }
        return string.Empty;
    }

    /// <summary>
    /// Backslashes are doubled first, so the backslashes added for quotes and line breaks are not
    /// doubled again. For example, it's becomes it\'s. Null is returned unchanged.
    /// </summary>
    private static string EscapeScriptString(string value)
    {
        return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
    }
}
