using System;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind for the header of the export pages: one button, whose click starts the page's job.
/// </summary>
public class HeadUserControl : UserControl
{
    public delegate void DataExchangeButtonClickEventHander(object sender, EventArgs e);

    public event DataExchangeButtonClickEventHander DataExchangeButtonClick;

    protected Button btnDataExchange;

    public string DataExchangeButtonText
    {
        get { return btnDataExchange.Text; }
        set { btnDataExchange.Text = value; }
    }

    public DataExchangeCommand CommandName { get; set; }

    protected void btnDataExchange_Click(object sender, EventArgs e)
    {
        if (DataExchangeButtonClick != null)
        {
            DataExchangeButtonClick(this, e);
        }
    }
}
