/*
 * Drives the practical batch allocation page through the shared site fixture. Each test picks
 * filters one postback at a time, then reads the option lists, the Fpstudents grid and the error
 * label. Class brings the page to the 2023 CSE semester 3 class, and Go submits a subject number,
 * a batch count and an exam date. Grid flattens the data rows into one string. Some tests save to
 * practical_batch or insert a subject, so they change database state that is shared through the
 * "site" collection, whose tests xUnit runs one at a time.
 */
namespace CoeMod.Tests;

[Collection("site")]
public class BatchAllocationTests(Site site)
{
    const string Url = "CoeMod/BatchAllocationForPractical.aspx";

    /// <summary>The 2023 CSE class in semester 3 (students CS01..CS06, sections A and B).</summary>
    async Task<WebPage> Class()
    {
        // The batch is changed before the semester because a filter change refills the lists after
        // it, as the filter test shows when it changes the degree.
        var page = await (await site.Open(Url)).Change("ddlBatch", "2023");
        return await page.Change("ddlSem", "3");
    }

    /// <summary>
    /// The Set calls only fill fields on the same page; only the Click posts. The subject is passed
    /// as its value, the number the subject table keys it by (90 in the inserted row), not its
    /// display text.
    /// </summary>
    static async Task<WebPage> Go(WebPage page, string subject, string batches, string date = "20/01/2027")
    {
        return await page.Set("ddlSubject", subject).Set("txBatch", batches).Set("txtExamDate", date).Click("btnGo");
    }

    /// <summary>
    /// Skips the header row. Cells are joined by commas and rows by semicolons, giving for example
    /// ",,,All students,,;1,CS04,2023CS004,Divya S,B1,".
    /// </summary>
    static string Grid(WebPage page) => string.Join(";", page.Grid("Fpstudents").Skip(1).Select(row => string.Join(",", row)));

    /// <summary>
    /// Cell names are the grid's UniqueID followed by "$row_column", so cutting the four characters
    /// "$0_4" off row 0, column 4 leaves the UniqueID that PostBack needs as its event target.
    /// </summary>
    static string GridName(WebPage page) => page.CellName("Fpstudents", 0, 4)[..^4];

    [Fact]
    public async Task FirstLoadFillsEveryList()
    {
        var page = await site.Open(Url);
        Assert.Equal(new[] { "2024", "2023" }, page.Options("ddlBatch"));
        Assert.Equal(new[] { "B.E.", "B.Tech" }, page.Options("ddlDegree"));
        Assert.Equal(new[] { "CSE", "ECE" }, page.Options("ddlBranch"));
        Assert.Equal(Enumerable.Range(1, 8).Select(n => n.ToString()), page.Options("ddlSem"));
        // Section offers only "All" until a batch is chosen, and the subject list stays empty.
        Assert.Equal(new[] { "All" }, page.Options("ddlSection"));
        Assert.Equal(new[] { "All", "Regular", "Arrear" }, page.Options("ddlSubjectType"));
        Assert.Empty(page.Options("ddlSubject"));
        Assert.Equal(new[] { "F.N", "A.N" }, page.Options("ddlSession"));

        page = await page.Change("ddlBatch", "2023");
        Assert.Equal(new[] { "All", "A", "B" }, page.Options("ddlSection"));
        Assert.Equal(new[] { "CS101 - Programming Lab" }, page.Options("ddlSubject"));
    }

    [Fact]
    public async Task FilterChangeRefillsTheListsAfterItAndHidesTheGrid()
    {
        var page = await Go(await Class(), "6", "2");
        Assert.NotNull(page.Find("Fpstudents"));
        Assert.NotNull(page.Find("btnsave"));

        page = await page.Change("ddlDegree", "2");
        Assert.Equal(new[] { "IT" }, page.Options("ddlBranch"));
        Assert.Equal(new[] { "All" }, page.Options("ddlSection"));
        Assert.Empty(page.Options("ddlSubject"));
        Assert.Null(page.Find("Fpstudents"));
        Assert.Null(page.Find("btnsave"));

        // A blank batch count gives the error. Changing the subject afterwards clears it, and the
        // label is then not rendered at all.
        page = await Go(await Class(), "6", "");
        Assert.Equal("Enter the number of batches", page.Text("lblerror"));
        page = await page.Change("ddlSubject", "7");
        Assert.Null(page.Find("lblerror"));
    }

    [Fact]
    public async Task SubjectTypesListRegularArrearAndAllPracticals()
    {
        var page = await Class();
        // With the default type "All", the regular subjects come first and the arrear subject
        // follows.
        Assert.Equal(new[] { "CS202 - Database Lab", "CS203 - Operating Systems Lab", "CS102 - Data Structures Lab" }, page.Options("ddlSubject"));
        page = await page.Change("ddlSubjectType", "Regular");
        Assert.Equal(new[] { "CS202 - Database Lab", "CS203 - Operating Systems Lab" }, page.Options("ddlSubject"));
        // CS04 (section B) never passed CS102; CS05 failed CS101 once but passed it later.
        page = await page.Change("ddlSubjectType", "Arrear");
        Assert.Equal(new[] { "CS102 - Data Structures Lab" }, page.Options("ddlSubject"));
        // Narrowing to section A leaves no arrear subject, because the only student without a
        // pass, CS04, is in section B.
        page = await page.Change("ddlSection", "A");
        Assert.Empty(page.Options("ddlSubject"));
    }

    [Fact]
    public async Task GoSplitsTheStudentsIntoBatchesInRollOrder()
    {
        // Six students in four batches: 6 / 4 leaves a remainder of 2, so B1 and B2 take two
        // students each and B3 and B4 one each, in roll order.
        var page = await Go(await Class(), "7", "4");
        var grid = page.Grid("Fpstudents");
        Assert.Equal(new[] { "S.No", "Roll No", "Reg No", "Student Name", "Batch", "Select" }, grid[0]);
        // Row 1 is the "All students" row, whose batch and select apply to every student.
        // Split(';', 2)[1] drops it before comparing the students.
        Assert.Equal("All students", grid[1][3]);
        Assert.Equal("1,CS01,2023CS001,Anitha R,B1,;2,CS02,2023CS002,Bala K,B1,;3,CS03,2023CS003,Charles M,B2,;4,CS04,2023CS004,Divya S,B2,;"
            + "5,CS05,2023CS005,Ezhil P,B3,;6,CS06,2023CS006,Farhan A,B4,", Grid(page).Split(';', 2)[1]);
        // Each batch select offers a blank choice plus one option per batch, B1 to B4 here.
        Assert.Equal(new[] { "", "B1", "B2", "B3", "B4" }, page.Find("Fpstudents").QuerySelector("select").QuerySelectorAll("option").Select(o => o.TextContent));
        Assert.Contains("height:256px", page.Find("Fpstudents").GetAttribute("style").Replace(" ", ""));
        Assert.NotNull(page.Find("btnsave"));
    }

    [Fact]
    public async Task GoOnAnArrearSubjectListsOnlyTheStudentsWithoutAPass()
    {
        var page = await Go(await Class(), "4", "2");
        // On the arrear subject only CS04 is listed, numbered from 1 under the "All students" row.
        Assert.Equal(",,,All students,,;1,CS04,2023CS004,Divya S,B1,", Grid(page));
    }

    [Fact]
    public async Task GoChecksSubjectBatchesDateAndStudents()
    {
        var page = await site.Open(Url);
        // On a freshly opened page no subject is chosen, so the subject check fails first.
        Assert.Equal("Select a subject", (await Go(page, null, "2")).Text("lblerror"));
        page = await Class();
        // A blank, a zero and a non-numeric count are all refused.
        foreach (string batches in new[] { "", "0", "x" })
            Assert.Equal("Enter the number of batches", (await Go(page, "6", batches)).Text("lblerror"));
        // The date must be exact dd/MM/yyyy and a real day: the ISO form, 31 February and an
        // unpadded day and month are all refused.
        foreach (string date in new[] { "", "2027-01-20", "31/02/2027", "1/2/2027" })
            Assert.Equal("Enter the exam date as dd/MM/yyyy", (await Go(page, "6", "2", date)).Text("lblerror"));
        Assert.Null((await Go(page, "6", "2")).Find("lblerror"));

        // No CSE student has the batch year 2024.
        site.Sql("insert into subject values (90, 1, 2024, 2, 'CS191', 'Empty Lab', 2, 1);");
        // A fresh page keeps its first batch, 2024, so only the semester needs changing to reach
        // the inserted subject.
        page = await (await site.Open(Url)).Change("ddlSem", "2");
        var empty = await Go(page, "90", "2");
        Assert.Equal("No students found", empty.Text("lblerror"));
        Assert.Null(empty.Find("Fpstudents"));
    }

    [Fact]
    public async Task AllStudentsRowAppliesItsBatchAndSelectToEveryStudent()
    {
        var page = await Go(await Class(), "7", "3");
        // Sets the "All students" batch to B3 and posts "Update:0,4" as the grid's event, which
        // the select's onchange would send in a browser. RaisePostBackEvent then makes row 0,
        // column 4 active and raises UpdateCommand.
        page = await page.Set(page.CellName("Fpstudents", 0, 4), "B3").PostBack(GridName(page), "Update:0,4");
        Assert.All(page.Grid("Fpstudents").Skip(2), row => Assert.Equal("B3", row[4]));
        page = await page.Set(page.CellName("Fpstudents", 0, 5), "on").PostBack(GridName(page), "Update:0,5");
        // A checked box reads as "x" in the grid; Skip(1) keeps the "All students" row, which is
        // checked too.
        Assert.All(page.Grid("Fpstudents").Skip(1), row => Assert.Equal("x", row[5]));

        // A change in a student's row stays in that row.
        page = await page.Set(page.CellName("Fpstudents", 2, 4), "B1").PostBack(GridName(page), "Update:2,4");
        // Row 2 is CS02, which takes B1, while rows 1 and 3 keep B3.
        Assert.Equal("B3,B1,B3", string.Join(",", page.Grid("Fpstudents").Skip(2).Select(row => row[4]).Take(3)));
    }

    [Fact]
    public async Task SaveStoresTheSelectedStudentsAndGoShowsThem()
    {
        var page = await Go(await Class(), "6", "2");
        // Rows 1 and 6 are CS01 and CS06. Row 6 is moved to B1, so both are saved in B1 for the
        // afternoon session.
        page.Set("ddlSession", "A.N").Set(page.CellName("Fpstudents", 1, 5), "on").Set(page.CellName("Fpstudents", 6, 5), "on")
            .Set(page.CellName("Fpstudents", 6, 4), "B1");
        page = await page.Click("btnsave");
        Assert.Contains("alert('Saved successfully');", page.Document.DocumentElement.OuterHtml);
        // The entered date 20/01/2027 is stored as 2027-01-20.
        Assert.Equal("CS01|B1|2027-01-20|A.N\nCS06|B1|2027-01-20|A.N", site.Sql("select roll_no, batch, exam_date, session from practical_batch where subject_no = 6 order by roll_no;"));

        page = await Go(await Class(), "6", "3");
        // With three batches, the saved students keep B1 and stay ticked, while the others get a
        // fresh split of two per batch: CS02 B1, CS03 and CS04 B2, CS05 B3.
        Assert.Equal("B1,x;B1,;B2,;B2,;B3,;B1,x", string.Join(";", page.Grid("Fpstudents").Skip(2).Select(row => row[4] + "," + row[5])));
    }

    [Fact]
    public async Task SaveChecksDateSelectionAndBatches()
    {
        var page = await Go(await Class(), "7", "2");
        // Save checks the date format again, so a dotted date is refused even after a successful
        // Go.
        Assert.Equal("Enter the exam date as dd/MM/yyyy", (await page.Set("txtExamDate", "20.01.2027").Click("btnsave")).Text("lblerror"));
        page.Set("txtExamDate", "20/01/2027");
        Assert.Equal("Select the students to allocate", (await page.Click("btnsave")).Text("lblerror"));
        // Ticks CS03 but clears its batch, so the batch check fails.
        page.Set(page.CellName("Fpstudents", 3, 5), "on").Set(page.CellName("Fpstudents", 3, 4), "");
        Assert.Equal("Choose a batch for every selected student", (await page.Click("btnsave")).Text("lblerror"));
        // None of the refused saves wrote any row for the subject.
        Assert.Equal("", site.Sql("select * from practical_batch where subject_no = 7;"));
    }
}
