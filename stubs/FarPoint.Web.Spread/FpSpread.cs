// Stand-in for the FarPoint.Web.Spread grid control, which no package registry here serves.
// It holds only the members that this site calls and does their work: it renders the active
// sheet as an HTML table, keeps the whole sheet in view state, applies posted combo box and
// check box values, raises ButtonCommand and UpdateCommand, and saves the sheet as .xlsx.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread
{
    public enum ScrollBarPolicy { AsNeeded, Never }

    public enum ButtonType { PushButton }

    public delegate void SpreadCommandEventHandler(object sender, SpreadCommandEventArgs e);

    public class SpreadCommandEventArgs : EventArgs
    {
        public SpreadCommandEventArgs(SheetView sheetView) { SheetView = sheetView; }

        public SheetView SheetView { get; private set; }
    }

    /// <summary>
    /// The stub stores these settings but never renders a command bar, so none of them changes the
    /// output, unlike the real Spread, which draws its command bar with them.
    /// </summary>
    public class CommandBarInfo
    {
        public Color BackColor { get; set; }
        public Color ButtonFaceColor { get; set; }
        public Color ButtonHighlightColor { get; set; }
        public Color ButtonShadowColor { get; set; }
        public ButtonType ButtonType { get; set; }
    }

    public abstract class BaseCellType
    {
        public bool AutoPostBack { get; set; }
    }

    public class ComboBoxCellType : BaseCellType
    {
        public ComboBoxCellType(string[] items) { Items = items; }

        public string[] Items { get; private set; }
    }

    public class CheckBoxCellType : BaseCellType
    {
    }

    public class ButtonCellType : BaseCellType
    {
        public string Text { get; set; }
    }

    public class Cell
    {
        public object Value { get; set; }

        public string Text
        {
            get { return Value == null ? "" : Convert.ToString(Value); }
            set { Value = value; }
        }

        public BaseCellType CellType { get; set; }
    }

    public class CellCollection
    {
        internal readonly Dictionary<long, Cell> cells = new Dictionary<long, Cell>();

        internal static long Key(int row, int column) { return ((long)row << 32) | (uint)column; }

        public Cell this[int row, int column]
        {
            get
            {
                Cell cell;
                if (!cells.TryGetValue(Key(row, column), out cell))
                    cells[Key(row, column)] = cell = new Cell();
                return cell;
            }
        }

        internal void RemoveOutside(int rowCount, int columnCount)
        {
            foreach (long key in cells.Keys.Where(k => (int)(k >> 32) >= rowCount || (int)(k & 0xFFFFFFFF) >= columnCount).ToList())
                cells.Remove(key);
        }
    }

    public class SheetHeader
    {
        public SheetHeader() { Cells = new CellCollection(); }

        public CellCollection Cells { get; private set; }
    }

    public class SheetView
    {
        int rowCount, columnCount;

        public SheetView()
        {
            Cells = new CellCollection();
            ColumnHeader = new SheetHeader();
        }

        public string SheetName { get; set; }
        public bool AutoPostBack { get; set; }
        public int ActiveRow { get; set; }
        public int ActiveColumn { get; set; }
        public CellCollection Cells { get; private set; }
        public SheetHeader ColumnHeader { get; private set; }

        public int RowCount
        {
            get { return rowCount; }
            set { rowCount = value; Cells.RemoveOutside(rowCount, columnCount); }
        }

        public int ColumnCount
        {
            get { return columnCount; }
            set
            {
                columnCount = value;
                Cells.RemoveOutside(rowCount, columnCount);
                ColumnHeader.Cells.RemoveOutside(1, columnCount);
            }
        }

        internal object SaveState()
        {
            var cells = new ArrayList();
            foreach (var pair in Cells.cells)
            {
                object type = null;
                var combo = pair.Value.CellType as ComboBoxCellType;
                var button = pair.Value.CellType as ButtonCellType;
                if (combo != null) type = new object[] { "combo", combo.AutoPostBack, combo.Items };
                else if (button != null) type = new object[] { "button", button.AutoPostBack, button.Text };
                else if (pair.Value.CellType is CheckBoxCellType) type = new object[] { "check", pair.Value.CellType.AutoPostBack, null };
                cells.Add(new object[] { pair.Key, pair.Value.Value, type });
            }
            var headers = Enumerable.Range(0, columnCount).Select(c => ColumnHeader.Cells[0, c].Text).ToArray();
            return new object[] { rowCount, columnCount, ActiveRow, ActiveColumn, headers, cells };
        }

        internal void LoadState(object state)
        {
            var s = (object[])state;
            rowCount = (int)s[0];
            columnCount = (int)s[1];
            ActiveRow = (int)s[2];
            ActiveColumn = (int)s[3];
            var headers = (string[])s[4];
            for (int c = 0; c < headers.Length; c++) ColumnHeader.Cells[0, c].Text = headers[c];
            Cells.cells.Clear();
            foreach (object[] saved in (ArrayList)s[5])
            {
                var cell = new Cell { Value = saved[1] };
                var type = (object[])saved[2];
                if (type != null)
                {
                    switch ((string)type[0])
                    {
                        case "combo": cell.CellType = new ComboBoxCellType((string[])type[2]); break;
                        case "button": cell.CellType = new ButtonCellType { Text = (string)type[2] }; break;
                        default: cell.CellType = new CheckBoxCellType(); break;
                    }
                    cell.CellType.AutoPostBack = (bool)type[1];
                }
                Cells.cells[(long)saved[0]] = cell;
            }
        }
    }

    public class SheetViewCollection : Collection<SheetView>
    {
    }

    public class FpSpread : WebControl, IPostBackDataHandler, IPostBackEventHandler
    {
        public FpSpread()
        {
            Sheets = new SheetViewCollection();
            CommandBar = new CommandBarInfo();
        }

        public SheetViewCollection Sheets { get; private set; }
        public int ActiveSheetViewIndex { get; set; }
        public CommandBarInfo CommandBar { get; private set; }
        public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
        public ScrollBarPolicy VerticalScrollBarPolicy { get; set; }
        /// <summary>
        /// Stored only; this stub draws no scroll bars of its own, so the colour has no effect,
        /// unlike the real control.
        /// </summary>
        public Color ScrollBarDarkShadowColor { get; set; }

        public event SpreadCommandEventHandler UpdateCommand;
        public event SpreadCommandEventHandler ButtonCommand;

        SheetView ActiveSheet { get { return Sheets[ActiveSheetViewIndex]; } }

        string CellName(int row, int column) { return UniqueID + "$" + row + "_" + column; }

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }

        protected override object SaveViewState()
        {
            return new object[] { base.SaveViewState(), ActiveSheetViewIndex, Sheets.Select(s => s.SaveState()).ToArray() };
        }

        protected override void LoadViewState(object savedState)
        {
            var state = (object[])savedState;
            base.LoadViewState(state[0]);
            ActiveSheetViewIndex = (int)state[1];
            var sheets = (object[])state[2];
            for (int i = 0; i < sheets.Length && i < Sheets.Count; i++) Sheets[i].LoadState(sheets[i]);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // An unchecked box posts nothing, so the grid asks to see every postback.
            if (Page != null) Page.RegisterRequiresPostBack(this);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            var sheet = ActiveSheet;
            foreach (var pair in sheet.Cells.cells.ToList())
            {
                int row = (int)(pair.Key >> 32), column = (int)(pair.Key & 0xFFFFFFFF);
                string posted = postCollection[CellName(row, column)];
                if (pair.Value.CellType is CheckBoxCellType) pair.Value.Value = posted != null;
                else if (pair.Value.CellType is ComboBoxCellType && posted != null) pair.Value.Value = posted;
            }
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            string[] parts = eventArgument.Split(':', ',');
            var sheet = ActiveSheet;
            sheet.ActiveRow = int.Parse(parts[1]);
            sheet.ActiveColumn = int.Parse(parts[2]);
            var handler = parts[0] == "Button" ? ButtonCommand : UpdateCommand;
            if (handler != null) handler(this, new SpreadCommandEventArgs(sheet));
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            // Both policies fold into one overflow style: the div clips only when both are Never
            // and scrolls both ways otherwise, whereas the real control handles the two directions
            // separately.
            bool clipped = HorizontalScrollBarPolicy == ScrollBarPolicy.Never && VerticalScrollBarPolicy == ScrollBarPolicy.Never;
            writer.AddStyleAttribute("overflow", clipped ? "hidden" : "auto");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            var sheet = ActiveSheet;
            writer.Write("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\" style=\"border-collapse:collapse\"><tr>");
            for (int c = 0; c < sheet.ColumnCount; c++)
                writer.Write("<th>" + HttpUtility.HtmlEncode(sheet.ColumnHeader.Cells[0, c].Text) + "</th>");
            writer.Write("</tr>");
            for (int r = 0; r < sheet.RowCount; r++)
            {
                writer.Write("<tr>");
                for (int c = 0; c < sheet.ColumnCount; c++)
                {
                    writer.Write("<td>");
                    RenderCell(writer, sheet, r, c);
                    writer.Write("</td>");
                }
                writer.Write("</tr>");
            }
            writer.Write("</table>");
        }

        void RenderCell(HtmlTextWriter writer, SheetView sheet, int row, int column)
        {
            var cell = sheet.Cells[row, column];
            string name = HttpUtility.HtmlAttributeEncode(CellName(row, column));
            string update = cell.CellType != null && (cell.CellType.AutoPostBack || sheet.AutoPostBack)
                ? HttpUtility.HtmlAttributeEncode(Page.ClientScript.GetPostBackEventReference(this, "Update:" + row + "," + column)) : null;
            var combo = cell.CellType as ComboBoxCellType;
            var button = cell.CellType as ButtonCellType;
            if (combo != null)
            {
                writer.Write("<select name=\"" + name + "\"" + (update == null ? "" : " onchange=\"" + update + "\"") + ">");
                foreach (string item in combo.Items)
                    writer.Write("<option" + (item == cell.Text ? " selected=\"selected\"" : "") + " value=\"" + HttpUtility.HtmlAttributeEncode(item) + "\">" + HttpUtility.HtmlEncode(item) + "</option>");
                writer.Write("</select>");
            }
            else if (cell.CellType is CheckBoxCellType)
                writer.Write("<input type=\"checkbox\" name=\"" + name + "\"" + (true.Equals(cell.Value) ? " checked=\"checked\"" : "") + (update == null ? "" : " onclick=\"" + update + "\"") + " />");
            else if (button != null)
                writer.Write("<input type=\"button\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(button.Text) + "\" onclick=\""
                    + HttpUtility.HtmlAttributeEncode(Page.ClientScript.GetPostBackEventReference(this, "Button:" + row + "," + column)) + "\" />");
            else
                writer.Write(HttpUtility.HtmlEncode(cell.Text));
        }

        /// <summary>Writes the active sheet's header and rows, button columns left out, as an .xlsx file.</summary>
        public void SaveExcel(string fileName)
        {
            var sheet = ActiveSheet;
            var columns = Enumerable.Range(0, sheet.ColumnCount)
                .Where(c => !Enumerable.Range(0, sheet.RowCount).Any(r => sheet.Cells[r, c].CellType is ButtonCellType)).ToList();
            var headers = new List<string>();
            foreach (int c in columns)
            {
                string header = sheet.ColumnHeader.Cells[0, c].Text;
                headers.Add(header == "" || headers.Contains(header) ? header + " (" + (c + 1) + ")" : header);
            }
            var rows = Enumerable.Range(0, sheet.RowCount).Select(r =>
            {
                var values = new Dictionary<string, object>();
                for (int i = 0; i < columns.Count; i++) values[headers[i]] = sheet.Cells[r, columns[i]].Value ?? "";
                return values;
            }).ToList();
            MiniExcelLibs.MiniExcel.SaveAs(fileName, rows, excelType: MiniExcelLibs.ExcelType.XLSX, overwriteFile: true);
        }
    }
}
