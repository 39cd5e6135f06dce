using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using FarPoint.Web.Spread;

/// <summary>
/// A printable block: the college's name, address and phone, a title, the date and a grid's
/// columns as a table, with a Print button that calls window.print().
/// </summary>
public partial class Usercontrols_PrintMaster : System.Web.UI.UserControl
{
    protected Label lblcollege;
    protected Label lbladdress;
    protected Label lblphone;
    protected Label lbltitle;
    protected Label lbldate;
    protected Literal ltlgrid;
    protected Button btnprint;

    /// <summary>Shows the active sheet of the spread, button columns left out, under the college's heading.</summary>
    public void ShowPrintout(FpSpread spread, string title, string collegeCode)
    {
        DataTable college = new DataAccess().Select("select college_name, address, city, phone from college where college_code = @p0", collegeCode);
        if (college.Rows.Count > 0)
        {
            DataRow row = college.Rows[0];
            lblcollege.Text = Convert.ToString(row["college_name"]);
            lbladdress.Text = row["address"] + ", " + row["city"];
            lblphone.Text = "Phone: " + row["phone"];
        }
        lbltitle.Text = title;
        lbldate.Text = "Date: " + DateTime.Now.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

        SheetView sheet = spread.Sheets[spread.ActiveSheetViewIndex];
        var columns = Enumerable.Range(0, sheet.ColumnCount)
            .Where(c => !Enumerable.Range(0, sheet.RowCount).Any(r => sheet.Cells[r, c].CellType is ButtonCellType)).ToList();
        var html = new StringBuilder("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\" style=\"border-collapse:collapse\"><tr>");
        foreach (int c in columns)
            html.Append("<th>").Append(HttpUtility.HtmlEncode(sheet.ColumnHeader.Cells[0, c].Text)).Append("</th>");
        html.Append("</tr>");
        for (int r = 0; r < sheet.RowCount; r++)
        {
            html.Append("<tr>");
            foreach (int c in columns)
                html.Append("<td>").Append(HttpUtility.HtmlEncode(sheet.Cells[r, c].Text)).Append("</td>");
            html.Append("</tr>");
        }
        ltlgrid.Text = html.Append("</table>").ToString();
        Visible = true;
    }
}
