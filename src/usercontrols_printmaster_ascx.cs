/*
 * Builds the fixed layout of the PrintMaster user control: a centred "printblock" div that holds
 * five bold Book Antiqua labels (college, address, phone, title, date), a literal for the printed
 * table, and a Print button. FrameworkInitialize calls the tree builder after base initialization.
 * The builder stores the labels, the literal and the button in lblcollege, ltlgrid, btnprint and
 * the other fields, none of which this class declares, so they come from Usercontrols_PrintMaster.
 * Code there can then set their text before the control renders.
 */
namespace ASP {
    
    
    /// <summary>
    /// The user control class for ~/Usercontrols/PrintMaster.ascx, in the style of the page
    /// classes: it builds the printable block's controls on top of Usercontrols_PrintMaster.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_printmaster_ascx : global::Usercontrols_PrintMaster {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrols_printmaster_ascx() {
            // Lets relative URLs and resources inside the control resolve against the control's
            // own folder, not the folder of the page that hosts it.
            this.AppRelativeVirtualPath = "~/Usercontrols/PrintMaster.ascx";
        }
        
        /// <summary>
        /// Shared by all five heading labels; only the ID and size differ (Large for college and
        /// title, Medium for address and phone, Small for the date).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel(string id, global::System.Web.UI.WebControls.FontUnit size) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            // The skin is applied before the font settings below, so the bold face, font name and
            // size set here override whatever the skin gives.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = size;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltlgrid() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // Stored in the field so the owning code can write a table's markup into it; the tests
            // read the printed rows as tr elements inside this same block.
            this.@ltlgrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltlgrid";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnprint() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnprint = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnprint";
            @__ctrl.Text = "Print";
            // Returning false stops the click from submitting the form, so the button only opens
            // the browser's print dialog and never posts back.
            @__ctrl.OnClientClick = "window.print(); return false;";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(usercontrols_printmaster_ascx @__ctrl) {
            // Each AddParsedSubObject appends to Controls, so the order of these calls is the
            // order in which the pieces render.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div class=\"printblock\">\r\n    <center>\r\n        "));
            // The assignment inside the call both fills the field and adds the same label to the
            // tree.
            @__parser.AddParsedSubObject(this.@lblcollege = this.@__BuildControlLabel("lblcollege", global::System.Web.UI.WebControls.FontUnit.Large));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n        "));
            @__parser.AddParsedSubObject(this.@lbladdress = this.@__BuildControlLabel("lbladdress", global::System.Web.UI.WebControls.FontUnit.Medium));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n        "));
            @__parser.AddParsedSubObject(this.@lblphone = this.@__BuildControlLabel("lblphone", global::System.Web.UI.WebControls.FontUnit.Medium));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n        "));
            @__parser.AddParsedSubObject(this.@lbltitle = this.@__BuildControlLabel("lbltitle", global::System.Web.UI.WebControls.FontUnit.Large));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n        "));
            @__parser.AddParsedSubObject(this.@lbldate = this.@__BuildControlLabel("lbldate", global::System.Web.UI.WebControls.FontUnit.Small));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlltlgrid());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnprint());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </center>\r\n</div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first; the tree is built here so the labels and the
            // literal exist before Init and Load, when the owning code fills them.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
