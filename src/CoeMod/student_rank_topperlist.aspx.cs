/*
 * Ranks the students of a college by grade-point average, either for one exam year and month (Sem
 * Wise) or over all their marks (Over All), and lists the top or bottom N. The batch, degree and
 * branch pickers are check lists whose handlers cascade: a college refills batches and degrees,
 * degrees refill branches, and batches or branches refill the exam years and months. SQL is built
 * with generated @pN placeholders whose numbers come from each value's position in a shared list,
 * so the SQL text and the values must be added in step. Go checks the filters and fills FpSpread1;
 * each row's View button re-queries that student's marks into a modal grid, and the list can be
 * exported to Excel or sent to the print control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using FarPoint.Web.Spread;

/// <summary>
/// Student Rank &amp; Topper List: ranks the students of a college by GPA (one exam month) or
/// CGPA (over all), with each student's marks, an Excel export and a printout.
/// </summary>
public partial class student_rank_topperlist : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label Label5;
    protected Label coll;
    protected DropDownList ddlclg;
    protected Label lblbach;
    protected TextBox txtbatch;
    protected CheckBox chkbatch;
    protected CheckBoxList chklsbatch;
    protected Panel pbatch;
    protected PopupControlExtender pceSelections;
    protected UpdatePanel UpdatePanel2;
    protected Label lbldegree;
    protected TextBox txtdegree;
    protected CheckBox chkdegree;
    protected CheckBoxList chklstdegree;
    protected Panel pdegree;
    protected PopupControlExtender PopupControlExtender1;
    protected UpdatePanel UpdatePanel1;
    protected Label lblbranch;
    protected TextBox txtbranch;
    protected CheckBox chkbranch;
    protected CheckBoxList chklstbranch;
    protected Panel pbranch;
    protected PopupControlExtender PopupControlExtender2;
    protected UpdatePanel UpdatePanel3;
    protected RadioButton rdsem;
    protected RadioButton rdover;
    protected Label lblyear;
    protected DropDownList ddlyear;
    protected Label lblmonth;
    protected DropDownList ddlmonth;
    protected RadioButtonList rbtoporbelow;
    protected Label Label2;
    protected TextBox txttop;
    protected FilteredTextBoxExtender FTX2;
    protected Button btngo;
    protected Label LabelE;
    protected Label lblother;
    protected Label lblnorec;
    /// <summary>
    /// ShowRankList lays out the columns. The handlers read Roll No from column 1 and Name from
    /// column 3 of the active row, and column 10 holds the View buttons.
    /// </summary>
    protected FpSpread FpSpread1;
    protected Label errmsg;
    protected Label lblreptname;
    protected TextBox txtreptname;
    protected Button btnxl;
    protected Button btnprintmaster;
    protected Usercontrols_PrintMaster Printcontrol;
    protected HiddenField hfdelete;
    protected ModalPopupExtender mpgetamount;
    /// <summary>
    /// Holds one student's marks and is shown and hidden through mpgetamount.
    /// </summary>
    protected FpSpread Fpstudentmark;
    protected Button btnclosepanel;
    protected Button printmarks;
    protected Panel pnlstudemark;

    readonly DataAccess da = new DataAccess();

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // The export's message belongs to the request that found no report name.
        errmsg.Visible = false;
        if (IsPostBack) return;
        Fill(ddlclg, "select college_name as text, college_code as value from college order by college_code");
        // Over All is the default, so the exam year and month filters start hidden.
        rdover.Checked = true;
        ShowExamFilters(false);
        // A new college starts with every batch, degree and branch selected, through the cascade
        // in BindCollege and BindBranches.
        BindCollege();
    }

    void Fill(ListControl list, string sql, params object[] values)
    {
        // Clears the list first, so each rebind replaces the items instead of adding to them.
        list.Items.Clear();
        foreach (DataRow row in da.Select(sql, values).Rows)
            list.Items.Add(new ListItem(Convert.ToString(row["text"]), Convert.ToString(row["value"])));
    }

    static List<string> Selected(ListControl list)
    {
        return list.Items.Cast<ListItem>().Where(item => item.Selected).Select(item => item.Value).ToList();
    }

    /// <summary>Adds a value to the parameters and returns its name.</summary>
    static string Param(List<object> values, object value)
    {
        // The name follows the value's position in the list: the first value added is @p0 and the
        // third is @p2. This matches DataAccess, which binds values by index.
        values.Add(value);
        return "@p" + (values.Count - 1);
    }

    static string Params(List<object> values, IEnumerable<string> items)
    {
        // Adds one placeholder per item; for example, two branches added after three earlier
        // values give "@p3, @p4". An empty selection leaves nothing between the parentheses of the
        // in clause.
        return string.Join(", ", items.Select(item => Param(values, item)));
    }

    void HideResults()
    {
        FpSpread1.Visible = false;
        lblreptname.Visible = false;
        txtreptname.Visible = false;
        btnxl.Visible = false;
        btnprintmaster.Visible = false;
        lblnorec.Visible = false;
        LabelE.Visible = false;
        Printcontrol.Visible = false;
    }

    void ShowExamFilters(bool show)
    {
        // The chained assignment gives the year and month labels and lists the same visibility.
        // Any change of mode also hides old results.
        lblyear.Visible = ddlyear.Visible = lblmonth.Visible = ddlmonth.Visible = show;
        HideResults();
    }

    /// <summary>Shows how many items of the list are selected, and checks its Select All box exactly when all are.</summary>
    static void ShowSelection(CheckBoxList list, CheckBox selectAll, TextBox box, string name)
    {
        int count = Selected(list).Count;
        box.Text = count == 0 ? "---Select---" : name + " (" + count + ")";
        // With an empty list the count is 0, so the Select All box ends up unticked.
        selectAll.Checked = count > 0 && count == list.Items.Count;
    }

    static void SelectAll(CheckBoxList list, bool selected)
    {
        foreach (ListItem item in list.Items) item.Selected = selected;
    }

    void BindCollege()
    {
        Fill(chklsbatch, "select distinct st.batch_year as text, st.batch_year as value from student st join branch b on b.branch_code = st.branch_code"
            + " join degree d on d.degree_code = b.degree_code where d.college_code = @p0 order by st.batch_year desc", ddlclg.SelectedValue);
        // Every batch and degree of the new college starts selected, and BindBranches then selects
        // every branch of those degrees.
        SelectAll(chklsbatch, true);
        ShowSelection(chklsbatch, chkbatch, txtbatch, "Batch");
        Fill(chklstdegree, "select degree_name as text, degree_code as value from degree where college_code = @p0 order by degree_code", ddlclg.SelectedValue);
        SelectAll(chklstdegree, true);
        ShowSelection(chklstdegree, chkdegree, txtdegree, "Degree");
        BindBranches();
    }

    void BindBranches()
    {
        var values = new List<object>();
        // Only branches of the ticked degrees are offered. The placeholders are generated inside
        // the same expression that builds the text, so the values line up with it.
        Fill(chklstbranch, "select branch_name as text, branch_code as value from branch where degree_code in ("
            + Params(values, Selected(chklstdegree)) + ") order by branch_code", values.ToArray());
        SelectAll(chklstbranch, true);
        ShowSelection(chklstbranch, chkbranch, txtbranch, "Branch");
        BindYears();
    }

    /// <summary>The SQL condition on exam e for the selected batches and branches.</summary>
    string ExamsOfSelection(List<object> values)
    {
        // Appends its placeholders to the caller's list, so any value the caller added earlier
        // keeps the lower numbers. The SQL text must mention the placeholders in the order they
        // were added.
        return "e.batch_year in (" + Params(values, Selected(chklsbatch)) + ") and e.branch_code in (" + Params(values, Selected(chklstbranch)) + ")";
    }

    void BindYears()
    {
        var values = new List<object>();
        // Years come from exams of the selected batches and branches, newest first. BindMonths
        // then uses whichever year is selected, which is the first one after a refill.
        Fill(ddlyear, "select distinct e.exam_year as text, e.exam_year as value from exam e where " + ExamsOfSelection(values)
            + " order by e.exam_year desc", values.ToArray());
        BindMonths();
    }

    void BindMonths()
    {
        var values = new List<object>();
        // The year is added before the selection's values, so it becomes @p0, because the
        // concatenation is evaluated left to right.
        string sql = "select distinct e.exam_month from exam e where e.exam_year = " + Param(values, ddlyear.SelectedValue)
            + " and " + ExamsOfSelection(values) + " order by e.exam_month";
        ddlmonth.Items.Clear();
        foreach (DataRow row in da.Select(sql, values.ToArray()).Rows)
        {
            int month = Convert.ToInt32(row["exam_month"]);
            // Months are stored as numbers. The list shows the invariant short name (3 becomes
            // Mar) and keeps the number as the value.
            ddlmonth.Items.Add(new ListItem(CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(month), month.ToString()));
        }
        HideResults();
    }

    /// <summary>
    /// The marks considered, by student, semester and subject code: Sem Wise those of the exams
    /// held in the chosen year and month, Over All each subject's highest mark.
    /// </summary>
    List<DataRow> MarksConsidered(string rollNo)
    {
        var values = new List<object>();
        // Each row joins a mark to its student, branch, degree, exam and subject. The left join
        // keeps marks that fall in no grade band, with a null grade and grade point.
        string sql = "select st.roll_no, st.reg_no, st.student_name, st.batch_year, d.degree_name || ' - ' || b.branch_name as branch,"
            + " su.subject_no, su.semester, su.subject_code, su.subject_name, su.credits, m.marks, g.grade, g.grade_point"
            + " from student st join branch b on b.branch_code = st.branch_code join degree d on d.degree_code = b.degree_code"
            + " join mark m on m.roll_no = st.roll_no join exam e on e.exam_code = m.exam_code join subject su on su.subject_no = m.subject_no"
            + " left join grade g on m.marks between g.from_mark and g.to_mark"
            + " where d.college_code = " + Param(values, ddlclg.SelectedValue)
            + " and st.batch_year in (" + Params(values, Selected(chklsbatch)) + ") and st.branch_code in (" + Params(values, Selected(chklstbranch)) + ")";
        // Sem Wise keeps only marks from exams of the chosen year and month.
        if (rdsem.Checked)
            sql += " and e.exam_year = " + Param(values, ddlyear.SelectedValue) + " and e.exam_month = " + Param(values, ddlmonth.SelectedValue);
        // Null means every student; a roll number narrows the query to that student for the View
        // panel.
        if (rollNo != null)
            sql += " and st.roll_no = " + Param(values, rollNo);
        // Within each student and subject the marks come highest first, which the Over All
        // grouping relies on.
        var rows = da.Select(sql + " order by st.roll_no, su.semester, su.subject_code, m.marks desc", values.ToArray()).Rows.Cast<DataRow>();
        if (!rdsem.Checked)
            rows = rows.GroupBy(row => row["roll_no"] + "|" + row["subject_no"]).Select(subject => subject.First());
        return rows.ToList();
    }

    /// <summary>Empties the sheet and gives it these columns and the number of rows.</summary>
    static void Reset(SheetView sheet, int rows, params string[] headers)
    {
        // Setting the row count to 0 first drops the previous list's cells before the new size is
        // applied.
        sheet.RowCount = 0;
        sheet.ColumnCount = headers.Length;
        for (int column = 0; column < headers.Length; column++)
            sheet.ColumnHeader.Cells[0, column].Text = headers[column];
        sheet.RowCount = rows;
    }

    static void SetTexts(SheetView sheet, int row, params string[] texts)
    {
        for (int column = 0; column < texts.Length; column++)
            sheet.Cells[row, column].Text = texts[column];
    }

    static bool Passed(DataRow mark)
    {
        // A mark in no grade band has a null grade point and counts as failed, as does a grade
        // point of 0.
        return mark["grade_point"] != DBNull.Value && Convert.ToInt32(mark["grade_point"]) > 0;
    }

    protected void ddlclg_click(object sender, EventArgs e)
    {
        BindCollege();
    }

    protected void chkbatch_ChekedChange(object sender, EventArgs e)
    {
        // Applies the Select All box to every item, then reuses the list's handler to update the
        // summary and the exam years.
        SelectAll(chklsbatch, chkbatch.Checked);
        chklstbatch_SelectedIndexChanged(sender, e);
    }

    protected void chklstbatch_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowSelection(chklsbatch, chkbatch, txtbatch, "Batch");
        BindYears();
    }

    protected void chkdegree_CheckedChanged(object sender, EventArgs e)
    {
        SelectAll(chklstdegree, chkdegree.Checked);
        chklstdegree_SelectedIndexChanged(sender, e);
    }

    protected void chklstdegree_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A degree change rebinds the branches, which selects all of the new ones and then
        // refreshes the years.
        ShowSelection(chklstdegree, chkdegree, txtdegree, "Degree");
        BindBranches();
    }

    protected void chkbranch_CheckedChanged(object sender, EventArgs e)
    {
        SelectAll(chklstbranch, chkbranch.Checked);
        chklstbranch_SelectedIndexChanged(sender, e);
    }

    protected void chklstbranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowSelection(chklstbranch, chkbranch, txtbranch, "Branch");
        BindYears();
    }

    protected void rdsem_CheckedChanged(object sender, EventArgs e)
    {
        // Year and month are shown only for Sem Wise, so a switch to Over All hides them again
        // through rrdover_CheckedChanged.
        ShowExamFilters(rdsem.Checked);
    }

    protected void rrdover_CheckedChanged(object sender, EventArgs e)
    {
        ShowExamFilters(!rdover.Checked);
    }

    protected void ddlyear_Selectedindex(object sender, EventArgs e)
    {
        BindMonths();
    }

    protected void ddlmonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        HideResults();
    }

    protected void rbtoporbelow_selectedindexchanged(object sender, EventArgs e)
    {
        // Value 1 means Below, and the label over the count box follows the choice.
        Label2.Text = rbtoporbelow.SelectedValue == "1" ? "Below" : "Top";
        HideResults();
    }

    protected void btngo_Click(object sender, EventArgs e)
    {
        HideResults();
        // Stays 0 when the box is empty, and ShowRankList takes 0 as no limit.
        int count = 0;
        // Each failed check sets a message and falls through to show it. Only a valid request
        // returns before that point.
        if (Selected(chklsbatch).Count == 0 || Selected(chklstdegree).Count == 0 || Selected(chklstbranch).Count == 0)
            LabelE.Text = "Select batch, degree and branch";
        else if (rdsem.Checked && (ddlyear.SelectedItem == null || ddlmonth.SelectedItem == null))
            LabelE.Text = "Select the exam year and month";
        else if (txttop.Text.Trim() != "" && (!int.TryParse(txttop.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out count) || count < 1))
            LabelE.Text = "Enter the number of students";
        else
        {
            ShowRankList(count);
            return;
        }
        LabelE.Visible = true;
    }

    /// <summary>Lists the qualifying students by rank: the first count rows for Top, the last count for Below, every row for 0.</summary>
    void ShowRankList(int count)
    {
        // The classification bands are read once per request and matched against each shown
        // student's GPA.
        DataTable classifications = da.Select("select from_point, to_point, classification from classification");
        // A student qualifies only if every considered mark passed and the credits add up to more
        // than 0, which also keeps the division from being by zero. GPA is the credit-weighted
        // mean of grade points, rounded to 2 places away from zero: 8 points on 3 credits and 9 on
        // 4 give 60 / 7 = 8.5714, shown as 8.57.
        var students = MarksConsidered(null).GroupBy(mark => Convert.ToString(mark["roll_no"]))
            .Where(marks => marks.All(Passed) && marks.Sum(m => Convert.ToInt32(m["credits"])) > 0)
            .Select(marks => new
            {
                Mark = marks.First(),
                Gpa = Math.Round(marks.Sum(m => Convert.ToDecimal(m["grade_point"]) * Convert.ToDecimal(m["credits"]))
                    / marks.Sum(m => Convert.ToDecimal(m["credits"])), 2, MidpointRounding.AwayFromZero),
                Total = marks.Sum(m => Convert.ToInt32(m["marks"]))
            })
            .OrderByDescending(student => student.Gpa).ThenBy(student => student.Mark["roll_no"].ToString(), StringComparer.Ordinal).ToList();
        if (students.Count == 0)
        {
            lblnorec.Visible = true;
            return;
        }
        // Equal GPAs share a rank, and the next GPA skips ahead: 9.00, 8.50, 8.50 and 8.00 rank 1,
        // 2, 2 and 4. Within a tie, students appear in ordinal roll-number order.
        var ranks = new int[students.Count];
        for (int i = 0; i < students.Count; i++)
            ranks[i] = i > 0 && students[i].Gpa == students[i - 1].Gpa ? ranks[i - 1] : i + 1;
        // Below starts count rows from the end, while Top and no limit start at 0. A count above
        // the number of students shows them all. With 10 students and Below 3, indexes 7 to 9 are
        // shown.
        int first = count == 0 ? 0 : rbtoporbelow.SelectedValue == "1" ? Math.Max(0, students.Count - count) : 0;
        int shown = count == 0 ? students.Count : Math.Min(count, students.Count);

        SheetView sheet = FpSpread1.Sheets[0];
        // The heading says GPA for Sem Wise and CGPA for Over All. The last column gets View
        // buttons instead of text.
        Reset(sheet, shown, "S.No", "Roll No", "Reg No", "Student Name", "Batch", "Branch", rdsem.Checked ? "GPA" : "CGPA", "Classification", "Total Marks", "Rank", "Marks");
        for (int row = 0; row < shown; row++)
        {
            var student = students[first + row];
            // Takes the first band whose from and to points include the GPA, with both ends
            // inclusive. A GPA in no band leaves the column empty.
            DataRow classification = classifications.Rows.Cast<DataRow>().FirstOrDefault(c =>
                Convert.ToDecimal(c["from_point"]) <= student.Gpa && student.Gpa <= Convert.ToDecimal(c["to_point"]));
            // S.No restarts at 1 for the shown slice, while Rank keeps the student's place in the
            // whole list, so with 10 students, no ties and Below 3, the first row shows S.No 1 and
            // rank 8.
            SetTexts(sheet, row, (row + 1).ToString(), Convert.ToString(student.Mark["roll_no"]), Convert.ToString(student.Mark["reg_no"]),
                Convert.ToString(student.Mark["student_name"]), Convert.ToString(student.Mark["batch_year"]), Convert.ToString(student.Mark["branch"]),
                student.Gpa.ToString("0.00", CultureInfo.InvariantCulture), classification == null ? "" : Convert.ToString(classification["classification"]),
                student.Total.ToString(), ranks[first + row].ToString());
            sheet.Cells[row, 10].CellType = new ButtonCellType { Text = "View" };
        }
        FpSpread1.Visible = true;
        lblreptname.Visible = true;
        txtreptname.Visible = true;
        btnxl.Visible = true;
        btnprintmaster.Visible = true;
    }

    protected void FpSpread1_ButtonCommand(object sender, SpreadCommandEventArgs e)
    {
        // The roll number comes from column 1 of the clicked row. The marks are re-queried with
        // the filters as they stand at this request, through the same MarksConsidered query that
        // built the list.
        var marks = MarksConsidered(e.SheetView.Cells[e.SheetView.ActiveRow, 1].Text);
        SheetView sheet = Fpstudentmark.Sheets[0];
        Reset(sheet, marks.Count, "S.No", "Semester", "Subject Code", "Subject Name", "Marks", "Grade");
        for (int row = 0; row < marks.Count; row++)
            SetTexts(sheet, row, (row + 1).ToString(), Convert.ToString(marks[row]["semester"]), Convert.ToString(marks[row]["subject_code"]),
                Convert.ToString(marks[row]["subject_name"]), Convert.ToString(marks[row]["marks"]), Convert.ToString(marks[row]["grade"]));
        // Shows the modal that holds Fpstudentmark.
        mpgetamount.Show();
    }

    protected void btnxl_Click(object sender, EventArgs e)
    {
        string name = txtreptname.Text.Trim();
        if (name == "")
        {
            errmsg.Text = "Enter the report name";
            errmsg.Visible = true;
            return;
        }
        // The spread saves to a file, so a temp file carries the bytes. The finally block deletes
        // the file even if saving fails.
        string file = Path.GetTempFileName();
        byte[] data;
        try
        {
            FpSpread1.SaveExcel(file);
            data = File.ReadAllBytes(file);
        }
        finally
        {
            File.Delete(file);
        }
        Response.Clear();
        Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        // The typed report name becomes the download's file name, with .xlsx appended.
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + name + ".xlsx\"");
        Response.BinaryWrite(data);
        // Ends the response, so nothing from the page is written after the file.
        Response.End();
    }

    protected void btnprintmaster_Click(object sender, EventArgs e)
    {
        // The college code picks the heading, and PrintMaster leaves the View button column out of
        // the printout.
        Printcontrol.ShowPrintout(FpSpread1, "Student Rank & Topper List", ddlclg.SelectedValue);
    }

    protected void btnexitpanel_Click(object sender, EventArgs e)
    {
        mpgetamount.Hide();
    }

    protected void btn_printmarks(object sender, EventArgs e)
    {
        SheetView students = FpSpread1.Sheets[0];
        // Name and roll number come from columns 3 and 1 of FpSpread1's active row, which is the
        // row whose View button filled the marks grid.
        Printcontrol.ShowPrintout(Fpstudentmark, "Marks of " + students.Cells[students.ActiveRow, 3].Text + " (" + students.Cells[students.ActiveRow, 1].Text + ")", ddlclg.SelectedValue);
        mpgetamount.Hide();
    }
}
