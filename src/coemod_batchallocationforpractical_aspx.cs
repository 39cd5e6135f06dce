/*
 * Builds the server-side control tree of a page for allocating students into laboratory batches,
 * placed inside the head and MainContent regions of a master page. The constructor fills three
 * static fields once, shared by every later instance, and FrameworkInitialize then points the page
 * at the shared string resource, builds the tree and adds the file dependencies, in that order.
 * The MainContent template calls one builder per control in markup order and places literal HTML
 * between them, so the order of those calls is the rendered order. Each builder stores its control
 * in an inherited field and wires events to handlers on the base class, which hold the page's data
 * logic.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///coemod_batchallocationforpractical_aspx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class coemod_batchallocationforpractical_aspx : global::BatchAllocationForPractical, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first instance that finishes the static setup in the constructor. Later
        /// instances see true and reuse the string resource and dependency list instead of reading
        /// them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once in the constructor. FrameworkInitialize
        /// hands it to SetStringResourcePointer so resource-based literal controls can take their
        /// markup text from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths built in the constructor. It is added to every
        /// instance in FrameworkInitialize rather than rebuilt per request.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public coemod_batchallocationforpractical_aspx() {
            // Ties this instance to its markup file by app-relative path, before the resource and
            // dependency calls below run on the first instance.
            this.AppRelativeVirtualPath = "~/CoeMod/BatchAllocationForPractical.aspx";
            if ((global::ASP.coemod_batchallocationforpractical_aspx.@__initialized == false)) {
                global::ASP.coemod_batchallocationforpractical_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Four entries: the page markup, its master page, and the code file behind each of
                // them. The array size must match the number of assignments that follow.
                dependencies = new string[4];
                dependencies[0] = "~/CoeMod/BatchAllocationForPractical.aspx";
                dependencies[1] = "~/CoeMod/COESubSiteMaster.master";
                dependencies[2] = "~/CoeMod/COESubSiteMaster.master.cs";
                dependencies[3] = "~/CoeMod/BatchAllocationForPractical.aspx.cs";
                global::ASP.coemod_batchallocationforpractical_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both static values are stored. If reading the
                // resource or wrapping the dependencies throws, the flag stays false and the next
                // instance tries the setup again.
                global::ASP.coemod_batchallocationforpractical_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 works out to about 347 days
            // (30,000,000 / 86,400 ≈ 347.2). This is set on every instance, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::FarPoint.Web.Spread.CommandBarInfo @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.SystemColors.Control;
            @__ctrl.ButtonFaceColor = global::System.Drawing.SystemColors.Control;
            @__ctrl.ButtonHighlightColor = global::System.Drawing.SystemColors.ControlLightLight;
            @__ctrl.ButtonShadowColor = global::System.Drawing.SystemColors.ControlDark;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FarPoint.Web.Spread.SheetView @__BuildControl__control4() {
            global::FarPoint.Web.Spread.SheetView @__ctrl;
            @__ctrl = new global::FarPoint.Web.Spread.SheetView();
            @__ctrl.SheetName = "Sheet1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::FarPoint.Web.Spread.SheetViewCollection @__ctrl) {
            global::FarPoint.Web.Spread.SheetView @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FarPoint.Web.Spread.FpSpread @__BuildControlFpstudents() {
            global::FarPoint.Web.Spread.FpSpread @__ctrl;
            @__ctrl = new global::FarPoint.Web.Spread.FpSpread();
            // The field is assigned before any property is set, so the inherited Fpstudents field
            // refers to this control from the moment it exists.
            this.@Fpstudents = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the explicit settings below, so any values set in
            // this builder override what the skin supplies. The other builders that call
            // ApplyStyleSheetSkin follow the same order.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Fpstudents";
            @__ctrl.HorizontalScrollBarPolicy = global::FarPoint.Web.Spread.ScrollBarPolicy.Never;
            @__ctrl.VerticalScrollBarPolicy = global::FarPoint.Web.Spread.ScrollBarPolicy.Never;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(221D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(660D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // A server control with Visible false is not rendered at all. The grid appears only
            // after other code sets Visible to true.
            @__ctrl.Visible = false;
            // The command bar and sheets are configured after the size and visibility settings, on
            // objects the spreadsheet already owns.
            this.@__BuildControl__control2(@__ctrl.CommandBar);
            this.@__BuildControl__control3(@__ctrl.Sheets);
            // UpdateCommand is handled by Fpstudents_UpdateCommand on the base class.
            @__ctrl.UpdateCommand += new global::FarPoint.Web.Spread.SpreadCommandEventHandler(this.Fpstudents_UpdateCommand);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnsave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnsave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnsave";
            @__ctrl.Text = "Save";
            @__ctrl.Visible = false;
            @__ctrl.Click += new global::System.EventHandler(this.btnsave_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlscrptMngr();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Takes this block of markup from the string resource set up in FrameworkInitialize
            // instead of from an inline string. The arguments give its offset and length in that
            // resource and mark the text as ASCII only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1154, 444, true));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblhead();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Opens the 700 pixel wide filter table. Its first row holds label and dropdown pairs
            // for batch, degree, branch, sem and section.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</center>\r\n\r\n    <br /><center>\r\n        <table style=\"width:700px; height:70px; " +
                    "background-color:#0CA6CA;\">\r\n        <tr>\r\n        <td>\r\n"));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblBatch();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl7 = this.@__BuildControlddlBatch();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n          <td>\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblDegree();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl11 = this.@__BuildControlddlDegree();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n          <td>\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl15 = this.@__BuildControlddlBranch();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n           <td>\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControllblSem();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl19 = this.@__BuildControlddlSem();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n          <td>\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl21 = this.@__BuildControllblSection();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl23 = this.@__BuildControlddlSection();
            @__parser.AddParsedSubObject(@__ctrl23);
            // Ends the first row and starts the second, which holds subject type, subject, the
            // number of batches, the exam date, the session and the Go button.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n          \r\n        \r\n      \r\n        </tr>\r\n      \r\n        <tr>\r\n         <td>\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControllblSubjectType();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl27 = this.@__BuildControlddlSubjectType();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n             <td>\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl29 = this.@__BuildControllblSubject();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl31 = this.@__BuildControlddlSubject();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n                 <td>\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl33 = this.@__BuildControllblBatches();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl35 = this.@__BuildControltxBatch();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            // The extender sits right after the number-of-batches text box. It finds that box by
            // the TargetControlID string, not by its position.
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl37 = this.@__BuildControlFilteredTextBoxExtender1();
            @__parser.AddParsedSubObject(@__ctrl37);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n      \r\n        \r\n        </td>\r\n        <td>\r\n          "));
            global::System.Web.UI.WebControls.Label @__ctrl39 = this.@__BuildControllblExamDate();
            @__parser.AddParsedSubObject(@__ctrl39);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl41 = this.@__BuildControltxtExamDate();
            @__parser.AddParsedSubObject(@__ctrl41);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n         "));
            // The calendar extender likewise targets the exam date box by ID, so renaming that box
            // requires changing the string in its builder.
            global::AjaxControlToolkit.CalendarExtender @__ctrl43 = this.@__BuildControlTextBox1_CalendarExtender6();
            @__parser.AddParsedSubObject(@__ctrl43);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n          "));
            global::System.Web.UI.WebControls.Label @__ctrl45 = this.@__BuildControllblSession();
            @__parser.AddParsedSubObject(@__ctrl45);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl47 = this.@__BuildControlddlSession();
            @__parser.AddParsedSubObject(@__ctrl47);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));
            global::System.Web.UI.WebControls.Button @__ctrl49 = this.@__BuildControlbtnGo();
            @__parser.AddParsedSubObject(@__ctrl49);
            // Closes the filter table. The error label, grid and Save button that follow sit below
            // it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        </tr>\r\n        </table>\r\n        </center>\r\n        <b" +
                    "r />\r\n       \r\n         \r\n         \r\n    "));
            global::System.Web.UI.WebControls.Label @__ctrl51 = this.@__BuildControllblerror();
            @__parser.AddParsedSubObject(@__ctrl51);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <center>\r\n          "));
            // The spreadsheet and the Save button are each centered in their own block below the
            // error label.
            global::FarPoint.Web.Spread.FpSpread @__ctrl53 = this.@__BuildControlFpstudents();
            @__parser.AddParsedSubObject(@__ctrl53);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</center>\r\n         <center>\r\n             "));
            global::System.Web.UI.WebControls.Button @__ctrl55 = this.@__BuildControlbtnsave();
            @__parser.AddParsedSubObject(@__ctrl55);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n         </center>\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlscrptMngr() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.scrptMngr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "scrptMngr";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblhead() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblhead = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblhead";
            @__ctrl.Text = "Batch Allocation For Laboratory";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.ForeColor = global::System.Drawing.Color.Green;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBatch() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblBatch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBatch";
            @__ctrl.Text = "Batch";
            @__ctrl.CssClass = "font";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlBatch() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@ddlBatch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBatch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "font";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlBatch_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDegree() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblDegree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDegree";
            @__ctrl.Text = "Degree";
            @__ctrl.CssClass = "font";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlDegree() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@ddlDegree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDegree";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "font";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlDegree_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            @__ctrl.CssClass = "font";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlBranch() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@ddlBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBranch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "font";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlBranch_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSem() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblSem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSem";
            @__ctrl.Text = "Sem";
            @__ctrl.CssClass = "font";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlSem() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@ddlSem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSem";
            @__ctrl.CssClass = "font";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(40D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlSem_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSection() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblSection = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSection";
            @__ctrl.Text = "Sec";
            @__ctrl.CssClass = "font";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlSection() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@ddlSection = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSection";
            @__ctrl.CssClass = "font";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(40D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlSection_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSubjectType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblSubjectType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubjectType";
            @__ctrl.Text = "SubType";
            @__ctrl.CssClass = "font";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlSubjectType() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@ddlSubjectType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSubjectType";
            @__ctrl.CssClass = "font";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlSubjectType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSubject() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblSubject = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubject";
            @__ctrl.Text = "Subject";
            @__ctrl.CssClass = "font";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlSubject() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@ddlSubject = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSubject";
            @__ctrl.CssClass = "font";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlSubject_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBatches() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblBatches = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBatches";
            @__ctrl.Text = "No.of Batches";
            @__ctrl.CssClass = "font";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(110D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxBatch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txBatch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txBatch";
            @__ctrl.CssClass = "font";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(22D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender @__BuildControlFilteredTextBoxExtender1() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            this.@FilteredTextBoxExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtender1";
            @__ctrl.TargetControlID = "txBatch";
            @__ctrl.FilterType = global::AjaxControlToolkit.FilterTypes.Numbers;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblExamDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblExamDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblExamDate";
            @__ctrl.Text = "Exam Date";
            @__ctrl.CssClass = "font";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtExamDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtExamDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtExamDate";
            @__ctrl.CssClass = "font";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(22D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextChanged += new global::System.EventHandler(this.txtExamDate_TextChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlTextBox1_CalendarExtender6() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.@TextBox1_CalendarExtender6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox1_CalendarExtender6";
            @__ctrl.Format = "dd/MM/yyyy";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtExamDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSession() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblSession = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSession";
            @__ctrl.Text = "Session";
            @__ctrl.CssClass = "font";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlSession() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@ddlSession = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSession";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(24D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(53D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "font";
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlSession_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnGo() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnGo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnGo";
            @__ctrl.Text = "Go";
            @__ctrl.CssClass = "font";
            @__ctrl.Click += new global::System.EventHandler(this.btnGo_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblerror() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblerror = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblerror";
            @__ctrl.Text = "Label";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.coemod_batchallocationforpractical_aspx __ctrl) {
            // An empty title leaves the page title to whatever the master page or later code
            // supplies.
            __ctrl.Title = "";
            // The master page path matches the second dependency entry added in the constructor.
            __ctrl.MasterPageFile = "~/CoeMod/COESubSiteMaster.master";
            // With event validation off, posted values and postback events are not checked against
            // what the server rendered. Dropdown selections and grid commands are accepted even if
            // their values were not registered during rendering.
            __ctrl.EnableEventValidation = false;
            // Keeps the browser's scroll position across postbacks, which matters here because
            // most of the dropdowns post back on every change.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is set before the content templates are added, so that culture-sensitive
            // formatting in the builders uses it.
            this.InitializeCulture();
            // The names head and MainContent must match ContentPlaceHolder IDs in the master page.
            // Each template wraps a builder method that runs when the master page instantiates
            // that region.
            this.AddContentTemplate("head", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Only whitespace literals are added directly to the page. Visible content comes
            // through the two content templates.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.coemod_batchallocationforpractical_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the static dependency list filled by the first instance to this instance.
            this.AddWrappedFileDependencies(global::ASP.coemod_batchallocationforpractical_aspx.@__fileDependencies);
            // Turns on request validation for this request. Form, query string and cookie values
            // that look like markup then raise an error when the page first reads them, even
            // though event validation is off.
            this.Request.ValidateInput();
        }

        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1418604120;
        }

        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
