/*
 * Lets staff pick a batch year, degree, branch, semester, section and practical subject, then
 * splits the matching students into lab batches for an exam date and session and saves the
 * choices. A filter change cascades down through BindBranches, BindSemesters, BindSections and
 * BindSubjects, each clearing and refilling the lists below it, and the last step hides the grid.
 * Go checks the inputs, loads the students in roll order with any batch already saved for the
 * subject, and proposes an even split for the rest. Row 0 of the grid applies its batch or tick to
 * every student, and Save writes one statement per ticked student.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using FarPoint.Web.Spread;

/// <summary>
/// Batch Allocation For Laboratory: splits a class's students into lab batches B1..BN for a
/// practical subject's exam on a date and session.
/// </summary>
public partial class BatchAllocationForPractical : System.Web.UI.Page
{
    /// <summary>
    /// Row 0 is an All students control row whose batch or tick is copied to every row below it.
    /// Rows 1 onward hold one student each, in the columns S.No, Roll No, Reg No, Name, Batch (4)
    /// and Select (5), which Save reads by index.
    /// </summary>
    protected FpSpread Fpstudents;
    protected Button btnsave;
    protected ScriptManager scrptMngr;
    protected Label lblhead;
    protected Label lblBatch;
    protected DropDownList ddlBatch;
    protected Label lblDegree;
    protected DropDownList ddlDegree;
    protected Label lblBranch;
    protected DropDownList ddlBranch;
    protected Label lblSem;
    protected DropDownList ddlSem;
    protected Label lblSection;
    protected DropDownList ddlSection;
    protected Label lblSubjectType;
    protected DropDownList ddlSubjectType;
    protected Label lblSubject;
    protected DropDownList ddlSubject;
    protected Label lblBatches;
    protected TextBox txBatch;
    protected FilteredTextBoxExtender FilteredTextBoxExtender1;
    protected Label lblExamDate;
    protected TextBox txtExamDate;
    protected CalendarExtender TextBox1_CalendarExtender6;
    protected Label lblSession;
    protected DropDownList ddlSession;
    protected Button btnGo;
    protected Label lblerror;

    /// <summary>
    /// Each DataAccess call opens and closes its own connection, so this instance holds no open
    /// state between calls.
    /// </summary>
    readonly DataAccess da = new DataAccess();

    // The student st has an arrear in the subject {0}: marks in it, and none of them passing.
    const string Arrear = " and exists (select 1 from mark m where m.subject_no = {0} and m.roll_no = st.roll_no)"
        + " and not exists (select 1 from mark m join grade g on m.marks between g.from_mark and g.to_mark"
        + " where m.subject_no = {0} and m.roll_no = st.roll_no and g.grade_point > 0)";

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // The lists keep their state on postbacks, so they are filled only on the first request.
        // BindBranches then cascades to semesters, sections and subjects for the first degree.
        if (IsPostBack) return;
        Fill(ddlBatch, "select distinct batch_year as text, batch_year as value from student order by batch_year desc");
        Fill(ddlDegree, "select degree_name as text, degree_code as value from degree order by degree_code");
        // These items have values equal to their texts, which BindSubjects compares against
        // Regular and Arrear.
        ddlSubjectType.Items.Add("All");
        ddlSubjectType.Items.Add("Regular");
        ddlSubjectType.Items.Add("Arrear");
        ddlSession.Items.Add("F.N");
        ddlSession.Items.Add("A.N");
        BindBranches();
    }

    /// <summary>
    /// Appends without clearing, so callers clear the list first when they refill it. The query
    /// must return columns named text and value.
    /// </summary>
    void Fill(ListControl list, string sql, params object[] values)
    {
        foreach (DataRow row in da.Select(sql, values).Rows)
            list.Items.Add(new ListItem(Convert.ToString(row["text"]), Convert.ToString(row["value"])));
    }

    void Hide()
    {
        Fpstudents.Visible = false;
        btnsave.Visible = false;
        lblerror.Visible = false;
    }

    void Error(string message)
    {
        lblerror.Text = message;
        lblerror.Visible = true;
    }

    void BindBranches()
    {
        ddlBranch.Items.Clear();
        Fill(ddlBranch, "select branch_name as text, branch_code as value from branch where degree_code = @p0 order by branch_code", ddlDegree.SelectedValue);
        BindSemesters();
    }

    void BindSemesters()
    {
        ddlSem.Items.Clear();
        // A branch with no row gives null, and the loop then adds no semesters, leaving ddlSem
        // empty.
        object semesters = da.Scalar("select semesters from branch where branch_code = @p0", ddlBranch.SelectedValue);
        for (int sem = 1; semesters != null && sem <= Convert.ToInt32(semesters); sem++)
            ddlSem.Items.Add(sem.ToString());
        BindSections();
    }

    void BindSections()
    {
        ddlSection.Items.Clear();
        // The empty value means every section, because the queries test @p3 = '' (or @p2 = '')
        // before they compare st.section.
        ddlSection.Items.Add(new ListItem("All", ""));
        Fill(ddlSection, "select distinct section as text, section as value from student where batch_year = @p0 and branch_code = @p1 and section <> '' order by section",
            ddlBatch.SelectedValue, ddlBranch.SelectedValue);
        BindSubjects();
    }

    void BindSubjects()
    {
        ddlSubject.Items.Clear();
        const string columns = "select su.subject_code || ' - ' || su.subject_name as text, su.subject_no as value from subject su"
            + " where su.practical = 1 and su.branch_code = @p0 and su.batch_year = @p1";
        // Both queries share these values: @p0 is the branch, @p1 the batch year, @p2 the semester
        // and @p3 the section.
        object[] values = { ddlBranch.SelectedValue, ddlBatch.SelectedValue, ddlSem.SelectedValue, ddlSection.SelectedValue };
        // With All, both queries run, so the semester's own subjects are listed first and arrear
        // subjects from earlier semesters follow.
        if (ddlSubjectType.SelectedValue != "Arrear")
            Fill(ddlSubject, columns + " and su.semester = @p2 order by su.subject_code", values);
        // An earlier-semester subject is listed only when at least one student of the batch,
        // branch and chosen section has marks in it with none passing, through the Arrear
        // condition bound to su.subject_no.
        if (ddlSubjectType.SelectedValue != "Regular")
            Fill(ddlSubject, columns + " and su.semester < @p2 and exists (select 1 from student st where st.batch_year = @p1 and st.branch_code = @p0"
                + " and (@p3 = '' or st.section = @p3)" + string.Format(Arrear, "su.subject_no") + ") order by su.semester, su.subject_code", values);
        // The subject list has changed, so any grid built for the old subject is hidden.
        Hide();
    }

    bool TryExamDate(out DateTime date)
    {
        // The day and month must each have two digits, separated by slashes. Any other text fails,
        // and Go or Save stops with an error.
        return DateTime.TryParseExact(txtExamDate.Text.Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
    }

    /// <summary>
    /// The batch of the student at index (in roll order) of count students split into batches
    /// consecutive groups whose sizes differ by at most one, B1 first.
    /// </summary>
    static string SplitBatch(int index, int count, int batches)
    {
        // The first count % batches groups hold one student more than the others.
        int size = count / batches, larger = count % batches;
        // Indexes below larger * (size + 1) fall in the larger groups; the rest are counted past
        // them in groups of size. With 10 students and 3 batches, size is 3 and larger is 1, so
        // indexes 0-3 give B1, 4-6 give B2 and 7-9 give B3. With fewer students than batches, size
        // is 0, but then every index is below larger, so the division by size never runs.
        int group = index < larger * (size + 1) ? index / (size + 1) : larger + (index - larger * (size + 1)) / size;
        return "B" + (group + 1);
    }

    protected void Fpstudents_UpdateCommand(object sender, SpreadCommandEventArgs e)
    {
        SheetView sheet = e.SheetView;
        // Only an edit in row 0 spreads; edits in student rows stay as they are. The active column
        // is the cell that changed, so a batch choice fills column 4 and a tick fills column 5.
        if (sheet.ActiveRow != 0) return;
        for (int row = 1; row < sheet.RowCount; row++)
            sheet.Cells[row, sheet.ActiveColumn].Value = sheet.Cells[0, sheet.ActiveColumn].Value;
    }

    protected void btnsave_Click(object sender, EventArgs e)
    {
        DateTime date;
        if (!TryExamDate(out date))
        {
            Error("Enter the exam date as dd/MM/yyyy");
            return;
        }
        SheetView sheet = Fpstudents.Sheets[0];
        // Row 0 is skipped, and Math.Max keeps the range empty when the sheet has no rows. A row
        // counts as ticked only when its cell's value is the boolean true.
        var selected = Enumerable.Range(1, Math.Max(0, sheet.RowCount - 1)).Where(row => true.Equals(sheet.Cells[row, 5].Value)).ToList();
        if (selected.Count == 0)
        {
            Error("Select the students to allocate");
            return;
        }
        // The empty first batch item shows as empty text, so a ticked student left at it is
        // rejected before anything is written.
        if (selected.Any(row => sheet.Cells[row, 4].Text == ""))
        {
            Error("Choose a batch for every selected student");
            return;
        }
        // Each ticked row is written in its own statement. SQLite's insert or replace removes any
        // existing row that conflicts with the new one on a unique constraint. The date is stored
        // as yyyy-MM-dd and the session as its shown text.
        foreach (int row in selected)
            da.Execute("insert or replace into practical_batch (subject_no, roll_no, batch, exam_date, session) values (@p0, @p1, @p2, @p3, @p4)",
                ddlSubject.SelectedValue, sheet.Cells[row, 1].Text, sheet.Cells[row, 4].Text, date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), ddlSession.SelectedItem.Text);
        lblerror.Visible = false;
        ScriptManager.RegisterStartupScript(this, GetType(), "saved", "alert('Saved successfully');", true);
    }

    /// <summary>
    /// A batch year change refreshes the sections and subjects but leaves the branch and semester
    /// lists alone.
    /// </summary>
    protected void ddlBatch_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindSections();
    }

    protected void ddlDegree_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindBranches();
    }

    protected void ddlBranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindSemesters();
    }

    protected void ddlSem_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindSubjects();
    }

    protected void ddlSection_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindSubjects();
    }

    protected void ddlSubjectType_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindSubjects();
    }

    /// <summary>
    /// A new subject makes the shown grid out of date, so it stays hidden until Go is pressed
    /// again.
    /// </summary>
    protected void ddlSubject_SelectedIndexChanged(object sender, EventArgs e)
    {
        Hide();
    }

    protected void txtExamDate_TextChanged(object sender, EventArgs e)
    {
        lblerror.Visible = false;
    }

    protected void ddlSession_SelectedIndexChanged(object sender, EventArgs e)
    {
        lblerror.Visible = false;
    }

    protected void btnGo_Click(object sender, EventArgs e)
    {
        Hide();
        int batches;
        DateTime date;
        if (ddlSubject.SelectedItem == null)
        {
            Error("Select a subject");
            return;
        }
        // Zero, negative and non-numeric counts are refused, which also keeps SplitBatch from
        // dividing by zero.
        if (!int.TryParse(txBatch.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out batches) || batches < 1)
        {
            Error("Enter the number of batches");
            return;
        }
        if (!TryExamDate(out date))
        {
            Error("Enter the exam date as dd/MM/yyyy");
            return;
        }
        object semester = da.Scalar("select semester from subject where subject_no = @p0", ddlSubject.SelectedValue);
        // The subject counts as arrear when its semester is earlier than the chosen one. In that
        // case only students with marks in it and none passing are listed.
        bool arrear = Convert.ToInt32(semester) < Convert.ToInt32(ddlSem.SelectedValue);
        // The left join brings the batch already saved for this subject, or null. It matches on
        // subject and roll number only, not on date or session.
        DataTable students = da.Select("select st.roll_no, st.reg_no, st.student_name, pb.batch from student st"
            + " left join practical_batch pb on pb.subject_no = @p3 and pb.roll_no = st.roll_no"
            + " where st.batch_year = @p0 and st.branch_code = @p1 and (@p2 = '' or st.section = @p2)"
            + (arrear ? string.Format(Arrear, "@p3") : "") + " order by st.roll_no",
            ddlBatch.SelectedValue, ddlBranch.SelectedValue, ddlSection.SelectedValue, ddlSubject.SelectedValue);
        if (students.Rows.Count == 0)
        {
            Error("No students found");
            return;
        }

        // The empty first item lets a batch be cleared. For example, 3 batches give the items '',
        // B1, B2 and B3.
        string[] items = new[] { "" }.Concat(Enumerable.Range(1, batches).Select(b => "B" + b)).ToArray();
        SheetView sheet = Fpstudents.Sheets[0];
        // Emptying the sheet first drops the cells and cell types of any earlier student list.
        sheet.RowCount = 0;
        sheet.ColumnCount = 6;
        string[] headers = { "S.No", "Roll No", "Reg No", "Student Name", "Batch", "Select" };
        for (int column = 0; column < headers.Length; column++)
            sheet.ColumnHeader.Cells[0, column].Text = headers[column];
        sheet.RowCount = students.Rows.Count + 1;
        sheet.Cells[0, 3].Text = "All students";
        // Row 0's combo box and check box post back when changed, so Fpstudents_UpdateCommand can
        // copy them down.
        sheet.Cells[0, 4].CellType = new ComboBoxCellType(items) { AutoPostBack = true };
        sheet.Cells[0, 5].CellType = new CheckBoxCellType { AutoPostBack = true };
        sheet.Cells[0, 5].Value = false;
        for (int i = 0; i < students.Rows.Count; i++)
        {
            DataRow student = students.Rows[i];
            bool saved = student["batch"] != DBNull.Value;
            sheet.Cells[i + 1, 0].Text = (i + 1).ToString();
            sheet.Cells[i + 1, 1].Text = Convert.ToString(student["roll_no"]);
            sheet.Cells[i + 1, 2].Text = Convert.ToString(student["reg_no"]);
            sheet.Cells[i + 1, 3].Text = Convert.ToString(student["student_name"]);
            sheet.Cells[i + 1, 4].CellType = new ComboBoxCellType(items);
            // Students with a saved batch keep it and start ticked. The others get SplitBatch's
            // proposal by their position among all listed students, saved ones included, and start
            // unticked.
            sheet.Cells[i + 1, 4].Text = saved ? Convert.ToString(student["batch"]) : SplitBatch(i, students.Rows.Count, batches);
            sheet.Cells[i + 1, 5].CellType = new CheckBoxCellType();
            sheet.Cells[i + 1, 5].Value = saved;
        }
        // Allows 32 pixels per row plus two rows for the header and the All students row, so 20
        // students give 704 px.
        Fpstudents.Height = Unit.Pixel(32 * (students.Rows.Count + 2));
        Fpstudents.Visible = true;
        btnsave.Visible = true;
    }
}
