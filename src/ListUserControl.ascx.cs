using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind for the package list: a row per file of the Data folder of CommandName, with the
/// file name and a button that raises DateItemCommand with the command and the file name.
/// </summary>
public class ListUserControl : UserControl
{
    public delegate void DateItemCommandEventHandler(object sender, CommandEventArgs e);

    public delegate void DateSouceChangeEventHander(List<DataExchangeInfo> DataExchangeInfos, EventArgs e);

    public event DateItemCommandEventHandler DateItemCommand;

    public event DateSouceChangeEventHander DateSouceChange;

    /// <summary>
    /// The commands whose rows download their file.
    /// </summary>
    private static readonly DataExchangeCommand[] DownloadCommands = { DataExchangeCommand.SystemBackup, DataExchangeCommand.CommentExport, DataExchangeCommand.RemarkDownload, DataExchangeCommand.Export };

    protected Repeater Repeater1;

    public DataExchangeCommand CommandName { get; set; }

    public string CommandText { get; set; }

    protected void Page_Load(object sender, EventArgs e)
    {
        // The page sets CommandName in its own Page_Load, which runs before this one.
        if (!IsPostBack)
        {
            BindDate();
        }
    }

    /// <summary>
    /// Reads the packages of the folder, hands them to DateSouceChange and shows them.
    /// </summary>
    public void BindDate()
    {
        List<DataExchangeInfo> infos = Directory.GetFiles(DataPackage.Folder(CommandName)).OrderBy(path => path)
            .Select(path => new DataExchangeInfo { FileName = Path.GetFileName(path) }).ToList();
        if (DateSouceChange != null)
        {
            DateSouceChange(infos, EventArgs.Empty);
        }
        Repeater1.DataSource = infos;
        Repeater1.DataBind();
    }

    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        string fileName = ((DataExchangeInfo)e.Item.DataItem).FileName;
        ((Label)e.Item.FindControl("lblFileName")).Text = fileName;
        Button button = (Button)e.Item.FindControl("btnCommand");
        button.Text = CommandText;
        button.CommandName = CommandName.ToString();
        button.CommandArgument = fileName;
        // The page that a download row brings back starts the download but does not hide the top
        // page's wait overlay, so only the other commands show it, which their page hides when done.
        if (Array.IndexOf(DownloadCommands, CommandName) < 0)
        {
            button.OnClientClick = "if(top!=self)top.ShowWait();";
        }
    }

    protected virtual void Repeater1_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        if (DateItemCommand != null)
        {
            DateItemCommand(this, e);
        }
    }
}
