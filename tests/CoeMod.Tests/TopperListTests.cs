/*
 * Drives the topper list page on the shared Site. The tests check the first-load selections, how
 * the select-all boxes, lists and count texts stay in step across postbacks, and the rebinding
 * after a college change. They also cover the Over All versus Sem Wise switch, the ranking results
 * and the validation messages. Each test starts from a fresh GET, but the database is shared, so
 * rows inserted for a test are deleted in finally before any assertion can fail.
 */
namespace CoeMod.Tests;

[Collection("site")]
public class TopperListTests(Site site)
{
    const string Url = "CoeMod/student_rank_topperlist.aspx";

    /// <summary>
    /// Skips the header row and joins columns 1, 6 and 9 (roll number, CGPA or GPA, rank), e.g.
    /// "EC02,10.00,1;CS01,9.83,2". Tied students share a rank and the next rank is skipped: 3, 3,
    /// 5.
    /// </summary>
    static string Ranks(WebPage page) => string.Join(";", page.Grid("FpSpread1").Skip(1).Select(row => string.Join(",", row[1], row[6], row[9])));

    /// <summary>
    /// The order matters. Choosing Sem Wise posts back to show the year list, and the year change
    /// posts back to fill the months. The month is only Set, so it travels with the next click.
    /// </summary>
    static async Task<WebPage> SemWise(WebPage page, string year, string month)
    {
        page = await page.Change("rdsem", "rdsem");
        page = await page.Change("ddlyear", year);
        return page.Set("ddlmonth", month);
    }

    [Fact]
    public async Task FirstLoadSelectsEveryBatchDegreeAndBranchOfTheCollege()
    {
        var page = await site.Open(Url);
        Assert.Equal("Government College of Engineering", page.Options("ddlclg")[0]);
        Assert.Equal(new[] { "2024", "2023" }, page.Find("chklsbatch").QuerySelectorAll("label").Select(l => l.TextContent));
        Assert.Equal(new[] { "CSE", "ECE", "IT" }, page.Find("chklstbranch").QuerySelectorAll("label").Select(l => l.TextContent));
        // Covers the inputs of the three check box lists and the three select-all boxes.
        Assert.All(page.Document.QuerySelectorAll("[id*=chkls] input, [id*=chklst] input, [id$=_chkbatch], [id$=_chkdegree], [id$=_chkbranch]"),
            box => Assert.True(box.HasAttribute("checked")));
        Assert.Equal(new[] { "Batch (2)", "Degree (2)", "Branch (3)" }, new[] { "txtbatch", "txtdegree", "txtbranch" }.Select(id => page.Find(id).GetAttribute("value")));
        Assert.True(page.Find("rdover").HasAttribute("checked"));
        // The Sem Wise controls and the result controls are not rendered until needed, so Find
        // returns null for them.
        foreach (string id in new[] { "lblyear", "ddlyear", "lblmonth", "ddlmonth", "lblnorec", "FpSpread1", "btnxl", "btnprintmaster", "txtreptname" })
            Assert.Null(page.Find(id));
    }

    [Fact]
    public async Task SelectAllBoxesListsAndBoxTextsStayConsistent()
    {
        // Unchecking the 2024 batch leaves one counted batch and clears the batch select-all box.
        var page = await (await site.Open(Url)).Change("chklsbatch_0", null);
        Assert.Equal("Batch (1)", page.Find("txtbatch").GetAttribute("value"));
        Assert.False(page.Find("chkbatch").HasAttribute("checked"));
        page = await (await page.Change("rdsem", "rdsem")).Change("chklsbatch_0", "on");
        Assert.True(page.Find("chkbatch").HasAttribute("checked"));
        Assert.Equal(new[] { "2024", "2023" }, page.Options("ddlyear"));
        Assert.Equal(new[] { "May", "Nov" }, page.Options("ddlmonth"));
        // In the sample data, only Nov has exams in 2023.
        page = await page.Change("ddlyear", "2023");
        Assert.Equal(new[] { "Nov" }, page.Options("ddlmonth"));

        // Clearing the select-all box unchecks every batch, empties the year list and resets the
        // text to the placeholder.
        page = await page.Change("chkbatch", null);
        Assert.Equal("---Select---", page.Find("txtbatch").GetAttribute("value"));
        Assert.Empty(page.Find("chklsbatch").QuerySelectorAll("input[checked]"));
        Assert.Empty(page.Options("ddlyear"));

        // A degree change rebinds the branches, all selected.
        page = await page.Change("chklstdegree_1", null);
        Assert.Equal(new[] { "CSE", "ECE" }, page.Find("chklstbranch").QuerySelectorAll("label").Select(l => l.TextContent));
        Assert.Equal(2, page.Find("chklstbranch").QuerySelectorAll("input[checked]").Length);
        Assert.Equal(new[] { "Degree (1)", "Branch (2)" }, new[] { "txtdegree", "txtbranch" }.Select(id => page.Find(id).GetAttribute("value")));
        Assert.False(page.Find("chkdegree").HasAttribute("checked"));
        page = await page.Change("chkdegree", "on");
        Assert.Equal("Branch (3)", page.Find("txtbranch").GetAttribute("value"));
        page = await page.Change("chkbranch", null);
        Assert.Equal("---Select---", page.Find("txtbranch").GetAttribute("value"));
    }

    [Fact]
    public async Task CollegeChangeRebindsTheLists()
    {
        // Adds a second college with one degree, one branch and one 2025 student, so every list
        // should rebind to a single entry.
        site.Sql("insert into college values (2, 'Arts College', '1 Main Road', 'Erode', '0424-111'); insert into degree values (3, 2, 'M.E.');"
            + " insert into branch values (4, 3, 'VLSI', 4); insert into student values ('ME01', '2025ME001', 'Mani', 2025, 4, 'A', 1);");
        WebPage page;
        try
        {
            page = await (await site.Open(Url)).Change("ddlclg", "2");
        }
        finally
        {
            // Cleanup runs even if the postback throws, so later tests see the sample data
            // unchanged.
            site.Sql("delete from college where college_code = 2; delete from degree where degree_code = 3; delete from branch where branch_code = 4; delete from student where roll_no = 'ME01';");
        }
        Assert.Equal(new[] { "2025" }, page.Find("chklsbatch").QuerySelectorAll("label").Select(l => l.TextContent));
        Assert.Equal(new[] { "M.E." }, page.Find("chklstdegree").QuerySelectorAll("label").Select(l => l.TextContent));
        Assert.Equal(new[] { "VLSI" }, page.Find("chklstbranch").QuerySelectorAll("label").Select(l => l.TextContent));
        Assert.Equal("Batch (1)", page.Find("txtbatch").GetAttribute("value"));
    }

    [Fact]
    public async Task SemWiseShowsYearAndMonthAndTopOrBelowSetsTheLabel()
    {
        var page = await (await site.Open(Url)).Change("rdsem", "rdsem");
        Assert.Equal(new[] { "2024", "2023" }, page.Options("ddlyear"));
        Assert.NotNull(page.Find("lblmonth"));
        page = await page.Change("rdover", "rdover");
        Assert.Null(page.Find("ddlyear"));
        Assert.Null(page.Find("lblmonth"));
        page = await page.Change("rbtoporbelow_1", "1");
        Assert.Equal("Below", page.Text("Label2"));
        page = await page.Change("rbtoporbelow_0", "0");
        Assert.Equal("Top", page.Text("Label2"));
    }

    [Fact]
    public async Task GoListsTheRankedStudentsOverAll()
    {
        var page = await (await site.Open(Url)).Click("btngo");
        var grid = page.Grid("FpSpread1");
        Assert.Equal(new[] { "S.No", "Roll No", "Reg No", "Student Name", "Batch", "Branch", "CGPA", "Classification", "Total Marks", "Rank", "Marks" }, grid[0]);
        // Row 3 is CS02, tied on 8.50 with CS03 at rank 3.
        Assert.Equal(new[] { "3", "CS02", "2023CS002", "Bala K", "2023", "B.E. - CSE", "8.50", "First Class with Distinction", "328", "3", "View" }, grid[3]);
        // CS04 and EC03 have a mark not passed; CS05 keeps the later pass of CS101.
        Assert.Equal("EC02,10.00,1;CS01,9.83,2;CS02,8.50,3;CS03,8.50,3;IT01,8.33,5;EC01,7.91,6;IT02,6.33,7;CS05,5.83,8", Ranks(page));
        // Row 8 is CS05; columns 7 and 8 are the classification and the total marks.
        Assert.Equal(new[] { "Second Class", "235" }, grid[8][7..9]);
        foreach (string id in new[] { "lblreptname", "txtreptname", "btnxl", "btnprintmaster" })
            Assert.NotNull(page.Find(id));
        Assert.Null(page.Find("lblnorec"));
    }

    [Fact]
    public async Task GoSemWiseRanksByTheGpaOfThatExamMonth()
    {
        // "5" is the option value for May.
        var page = await (await SemWise(await site.Open(Url), "2024", "5")).Click("btngo");
        Assert.Equal("GPA", page.Grid("FpSpread1")[0][6]);
        Assert.Equal("EC02,10.00,1;CS01,9.67,2;CS02,8.33,3;CS03,8.33,3;EC01,7.40,5;CS05,5.75,6;EC03,5.00,7", Ranks(page));

        // A subject without credits gives no GPA: IT03's only mark is in one.
        site.Sql("insert into subject values (15, 3, 2024, 1, 'MC101', 'Environmental Science', 0, 0); insert into mark values (6, 'IT03', 15, 80);");
        try
        {
            page = await (await SemWise(await site.Open(Url), "2024", "11")).Click("btngo");
        }
        finally
        {
            site.Sql("delete from mark where subject_no = 15; delete from subject where subject_no = 15;");
        }
        // IT03 is missing from the Nov 2024 ranking because its only mark is in the zero-credit
        // subject.
        Assert.Equal("IT01,8.33,1;IT02,6.33,2", Ranks(page));
    }

    [Fact]
    public async Task TopAndBelowKeepTheFirstOrLastRows()
    {
        var page = await (await site.Open(Url)).Set("txttop", "3").Click("btngo");
        Assert.Equal("EC02,10.00,1;CS01,9.83,2;CS02,8.50,3", Ranks(page));
        // Below keeps the last three rows with their overall ranks 6 to 8, while S.No restarts at
        // 1.
        page = await (await page.Change("rbtoporbelow_1", "1")).Set("txttop", "3").Click("btngo");
        Assert.Equal("EC01,7.91,6;IT02,6.33,7;CS05,5.83,8", Ranks(page));
        Assert.Equal("1", page.Grid("FpSpread1")[1][0]);
    }

    [Fact]
    public async Task GoChecksTheSelectionYearMonthAndNumber()
    {
        // Clearing the degree select-all box leaves no degree selected, so Go refuses to run.
        var page = await (await site.Open(Url)).Change("chkdegree", null);
        page = await page.Click("btngo");
        Assert.Equal("Select batch, degree and branch", page.Text("LabelE"));
        Assert.Null(page.Find("FpSpread1"));

        // With the 2023 batch and IT unchecked, only the 2024 CSE and ECE students remain.
        page = await (await site.Open(Url)).Change("chklsbatch_1", null);
        page = await (await page.Change("chklstbranch_2", null)).Change("rdsem", "rdsem");
        Assert.Equal("Select the exam year and month", (await page.Click("btngo")).Text("LabelE"));
        // Over All, no 2024 student of CSE or ECE has marks.
        page = await (await page.Change("rdover", "rdover")).Click("btngo");
        Assert.Equal("No Records Found", page.Text("lblnorec"));
        Assert.Null(page.Find("FpSpread1"));
        Assert.Null(page.Find("btnxl"));

        // Both zero and a non-number are rejected for the number of students.
        foreach (string top in new[] { "0", "x" })
            Assert.Equal("Enter the number of students", (await (await site.Open(Url)).Set("txttop", top).Click("btngo")).Text("LabelE"));
    }
}
