/*
 * Tests the rank and topper list page: the rank grid FpSpread1, the marks popup opened by a row's
 * View button, the print view built by the PrintMaster user control, and the Excel export. View
 * finds a student's row and posts the grid's Button event for it. PopupShown needs both the panel
 * to be visible and the background div that the modal popup writes while it is shown. The export
 * test reads the downloaded file back with MiniExcel.
 */
using MiniExcelLibs;

namespace CoeMod.Tests;

[Collection("site")]
public class MarksPrintExportTests(Site site)
{
    const string Url = "CoeMod/student_rank_topperlist.aspx";

    static string Marks(WebPage page) => string.Join(";", page.Grid("Fpstudentmark").Skip(1).Select(row => string.Join(",", row)));

    /// <summary>Clicks the "View" button of the row of the student.</summary>
    static Task<WebPage> View(WebPage page, string rollNo)
    {
        // FindIndex counts the header row as index 0, so a student in the first data row gives 1
        // and sheet row 0.
        int row = page.Grid("FpSpread1").FindIndex(cells => cells[1] == rollNo) - 1;
        string name = page.CellName("FpSpread1", row, 10);
        // Cutting at the last '$' leaves the grid's UniqueID, and column 10 holds the View button,
        // so the argument reads "Button:row,10".
        return page.PostBack(name[..name.LastIndexOf('$')], $"Button:{row},10");
    }

    static bool PopupShown(WebPage page) =>
        !page.Find("pnlstudemark").GetAttribute("style").Replace(" ", "").Contains("display:none") && page.Document.QuerySelector("div.ModalPopupBG") != null;

    [Fact]
    public async Task ViewShowsTheMarksTheRankUsedAndExitClosesThePopup()
    {
        var list = await (await site.Open(Url)).Click("btngo");
        Assert.False(PopupShown(list));
        var page = await View(list, "CS05");
        Assert.True(PopupShown(page));
        Assert.Equal(new[] { "S.No", "Semester", "Subject Code", "Subject Name", "Marks", "Grade" }, page.Grid("Fpstudentmark")[0]);
        // Over All keeps the later pass (65) of CS101, not the first attempt (40).
        Assert.Equal("1,1,CS101,Programming Lab,65,B+;2,1,MA101,Mathematics I,58,B;3,2,CS102,Data Structures Lab,60,B;4,2,MA102,Mathematics II,52,C", Marks(page));

        page = await page.Click("btnclosepanel");
        Assert.False(PopupShown(page));
        Assert.NotNull(page.Find("FpSpread1"));

        // Viewing the same student after switching to the rdsem option with year 2024 and month 5
        // gives three rows, without MA101.
        page = await (await site.Open(Url)).Change("rdsem", "rdsem");
        page = await (await page.Change("ddlyear", "2024")).Set("ddlmonth", "5").Click("btngo");
        page = await View(page, "CS05");
        Assert.Equal("1,1,CS101,Programming Lab,65,B+;2,2,CS102,Data Structures Lab,60,B;3,2,MA102,Mathematics II,52,C", Marks(page));
    }

    [Fact]
    public async Task PrintInThePopupPrintsTheStudentsMarks()
    {
        var page = await View(await (await site.Open(Url)).Click("btngo"), "EC02");
        // Printing from the popup closes it and titles the print block with the student's name and
        // roll number.
        page = await page.Click("printmarks");
        Assert.False(PopupShown(page));
        Assert.Equal("Marks of Hari V (EC02)", page.Text("lbltitle"));
        var table = page.Find("lblcollege").ParentElement.QuerySelectorAll("tr").Select(tr => string.Join(",", tr.Children.Select(c => c.TextContent))).ToList();
        Assert.Equal("S.No,Semester,Subject Code,Subject Name,Marks,Grade", table[0]);
        Assert.Equal("1,1,EC101,Circuits Lab,96,O", table[1]);
        // One header row plus four mark rows.
        Assert.Equal(5, table.Count);
    }

    [Fact]
    public async Task ExportExcelSendsTheRankListWithoutButtonColumns()
    {
        // Setting txttop to 2 limits the list to the two top-ranked students.
        var list = await (await site.Open(Url)).Set("txttop", "2").Click("btngo");
        var page = await list.Set("txtreptname", "Toppers 2024").Click("btnxl");
        Assert.Equal("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", page.Response.Content.Headers.ContentType.MediaType);
        // The download name is the report name with .xlsx appended.
        Assert.Equal("Toppers 2024.xlsx", page.Response.Content.Headers.ContentDisposition.FileName.Trim('"'));
        using var file = new MemoryStream(await page.Response.Content.ReadAsByteArrayAsync());
        // Query without a header row returns each row as a dictionary keyed by column letter, so
        // the first row read is the header line. The View column is absent because SaveExcel
        // leaves out button columns.
        var rows = file.Query().Cast<IDictionary<string, object>>().Select(row => string.Join(",", row.Values)).ToList();
        Assert.Equal(new[]
        {
            "S.No,Roll No,Reg No,Student Name,Batch,Branch,CGPA,Classification,Total Marks,Rank",
            "1,EC02,2023EC002,Hari V,2023,B.E. - ECE,10.00,First Class with Distinction,379,1",
            "2,CS01,2023CS001,Anitha R,2023,B.E. - CSE,9.83,First Class with Distinction,368,2",
        }, rows);
    }

    [Fact]
    public async Task ExportWithoutAReportNameAsksForIt()
    {
        var page = await (await (await site.Open(Url)).Click("btngo")).Click("btnxl");
        // Without a report name the response stays an HTML page showing the error and the grid.
        // Printing with a name set clears the error.
        Assert.Equal("text/html", page.Response.Content.Headers.ContentType.MediaType);
        Assert.Equal("Enter the report name", page.Text("errmsg"));
        Assert.NotNull(page.Find("FpSpread1"));
        Assert.Null((await page.Set("txtreptname", "Toppers").Click("btnprintmaster")).Find("errmsg"));
    }

    [Fact]
    public async Task PrintShowsTheRankListUnderTheCollegeHeading()
    {
        var page = await (await (await site.Open(Url)).Set("txttop", "1").Click("btngo")).Click("btnprintmaster");
        var print = page.Find("lblcollege").ParentElement;
        Assert.Equal("Government College of Engineering", page.Text("lblcollege"));
        Assert.Equal("12 College Road, Salem", page.Text("lbladdress"));
        Assert.Contains("0427-2345678", page.Text("lblphone"));
        Assert.Equal("Student Rank & Topper List", page.Text("lbltitle"));
        // The expected date is the test machine's current date in dd/MM/yyyy.
        Assert.Equal("Date: " + DateTime.Now.ToString("dd/MM/yyyy"), page.Text("lbldate"));
        var table = print.QuerySelectorAll("tr").Select(tr => string.Join(",", tr.Children.Select(c => c.TextContent))).ToList();
        Assert.Equal(new[] { "S.No,Roll No,Reg No,Student Name,Batch,Branch,CGPA,Classification,Total Marks,Rank", "1,EC02,2023EC002,Hari V,2023,B.E. - ECE,10.00,First Class with Distinction,379,1" }, table);
        // The Print button's onclick comes from the PrintMaster control's OnClientClick.
        Assert.Contains("window.print()", page.Find("btnprint").GetAttribute("onclick"));
    }
}
