using System.Web.UI.WebControls;

/// <summary>
/// Code-behind for the package list of the import pages: the list with a checkbox on each row,
/// whose DateItemCommand carries the row, so that IsCheckBoxChecked can read the row's checkbox.
/// </summary>
public class CheckBoxListUserControl : ListUserControl
{
    public new delegate void DateItemCommandEventHandler(object sender, RepeaterCommandEventArgs e);

    public new event DateItemCommandEventHandler DateItemCommand;

    protected override void Repeater1_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        if (DateItemCommand != null)
        {
            DateItemCommand(this, e);
        }
    }

    public bool IsCheckBoxChecked(RepeaterCommandEventArgs e)
    {
        return ((CheckBox)e.Item.FindControl("chkCover")).Checked;
    }
}
