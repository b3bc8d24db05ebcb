// Stand-in for the FarPoint.Web.Spread library, for trying and testing the page.
// Written from the page's callers only: the spreadsheet control renders its active sheet as an
// HTML table, reads ticked check boxes and typed texts back on postback, and raises
// CellClick, ButtonCommand and UpdateCommand.
//
// Postback arguments (sent with __doPostBack to the control's UniqueID):
//   "CellClick,{row},{col}"  "Button,{row},{col}"  "Check,{row},{col}"  "Update"
// Input names: "{UniqueID}$r{row}c{col}" for check boxes and editable text cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread
{
    /// <summary>
    /// Renders only the active sheet as a plain HTML table of check boxes, button cells and text
    /// inputs, reads these back on postback and raises CellClick, ButtonCommand and UpdateCommand
    /// from __doPostBack arguments. DesignString, ShowHeaderSelection, EnableClientScript and the
    /// Pager, HierBar and TitleInfo settings are stored but never read in this stub, whereas in
    /// FarPoint Spread they change how the sheet is shown.
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    public class FpSpread : WebControl, IPostBackDataHandler, IPostBackEventHandler
    {
        private const string StopBubble = "event.cancelBubble=true;if(event.stopPropagation)event.stopPropagation();";

        public FpSpread() : base(HtmlTextWriterTag.Table)
        {
            Sheets = new SheetViewCollection(this);
            CommandBar = new CommandBarInfo();
            Pager = new PagerInfo();
            HierBar = new HierBarInfo();
            TitleInfo = new TitleInfo();
        }

        public int ActiveSheetViewIndex { get; set; }
        public string DesignString { get; set; }
        public bool ShowHeaderSelection { get; set; }
        public bool EnableClientScript { get; set; }

        public CommandBarInfo CommandBar { get; private set; }
        public PagerInfo Pager { get; private set; }
        public HierBarInfo HierBar { get; private set; }
        public TitleInfo TitleInfo { get; private set; }
        public SheetViewCollection Sheets { get; private set; }

        /// <summary>Sheets[ActiveSheetViewIndex], or null when there is no such sheet.</summary>
        public SheetView ActiveSheetView
        {
            get { return ActiveSheetViewIndex >= 0 && ActiveSheetViewIndex < Sheets.Count ? Sheets[ActiveSheetViewIndex] : null; }
        }

        /// <summary>A button cell was clicked. CommandName is the button type's CommandName.</summary>
        public event SpreadCommandEventHandler ButtonCommand;
        /// <summary>A cell was clicked (CommandName "CellClick").</summary>
        public event SpreadCommandEventHandler CellClick;
        /// <summary>Update was pressed: raised once per edited row (CommandName "Update").</summary>
        public event SpreadCommandEventHandler UpdateCommand;

        /// <summary>Writes the texts typed in the browser into the cells. Harmless when already applied.</summary>
        public void SaveChanges()
        {
            foreach (SheetView sheet in Sheets) sheet.ApplyEdits();
        }

        // ---------------------------------------------------------------- life cycle and state

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page == null) return;
            // Only a rendered spread reads post data next time, so hidden rows/cells are never cleared.
            Page.RegisterRequiresPostBack(this);
            Page.ClientScript.GetPostBackEventReference(this, "");   // makes the page emit __doPostBack
        }

        protected override object SaveViewState()
        {
            object[] sheets = new object[Sheets.Count];
            for (int i = 0; i < sheets.Length; i++) sheets[i] = Sheets[i].SaveState();
            return new Pair(base.SaveViewState(), new object[] { ActiveSheetViewIndex, sheets });
        }

        protected override void LoadViewState(object savedState)
        {
            Pair pair = savedState as Pair;
            if (pair == null) { base.LoadViewState(savedState); return; }
            base.LoadViewState(pair.First);
            object[] own = (object[])pair.Second;
            ActiveSheetViewIndex = (int)own[0];
            object[] sheets = (object[])own[1];
            for (int i = 0; i < sheets.Length; i++)
            {
                if (i >= Sheets.Count) Sheets.Add(new SheetView());
                Sheets[i].LoadState(sheets[i]);
            }
        }

        // ---------------------------------------------------------------- postback

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            SheetView sheet = ActiveSheetView;
            if (sheet == null) return false;
            for (int r = 0; r < sheet.RowCount; r++)
            {
                if (!sheet.Rows[r].Visible) continue;
                for (int c = 0; c < sheet.ColumnCount; c++)
                {
                    if (!sheet.Columns[c].Visible || sheet.IsLocked(r, c)) continue;
                    BaseCellType type = sheet.EffectiveCellType(r, c);
                    string posted = postCollection[InputName(r, c)];
                    if (type is CheckBoxCellType)
                        sheet.Cells[r, c].Value = posted != null;
                    else if (type is TextCellType && posted != null)
                    {
                        if (posted != sheet.Cells[r, c].Text) sheet.SetEdit(r, c, posted);
                        else sheet.DropEdit(r, c);
                    }
                }
            }
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent() { }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            SheetView sheet = ActiveSheetView;
            if (sheet == null || string.IsNullOrEmpty(eventArgument)) return;
            string[] parts = eventArgument.Split(',');
            if (parts[0] == "Update") { RaiseUpdates(sheet); return; }

            int r, c;
            if (parts.Length < 3 || !int.TryParse(parts[1], out r) || !int.TryParse(parts[2], out c)
                || r < 0 || c < 0 || r >= sheet.RowCount || c >= sheet.ColumnCount) return;
            if (parts[0] == "CellClick")
            {
                sheet.ActiveRow = r;
                sheet.ActiveColumn = c;
                if (CellClick != null) CellClick(this, new SpreadCommandEventArgs("CellClick", r, sheet, null));
            }
            else if (parts[0] == "Button")
            {
                sheet.ActiveRow = r;
                sheet.ActiveColumn = c;
                ButtonCellType button = sheet.EffectiveCellType(r, c) as ButtonCellType;
                string name = button != null ? button.CommandName : "";
                if (ButtonCommand != null) ButtonCommand(this, new SpreadCommandEventArgs(name, r, sheet, null));
            }
            // "Check": the new check box values were already read in LoadPostData.
        }

        /// <summary>For each edited row, ascending: EditValues holds the posted text of each edited
        /// column and the current text of the others; the posted texts are then applied and
        /// UpdateCommand is raised.</summary>
        private void RaiseUpdates(SheetView sheet)
        {
            foreach (int r in sheet.EditedRows())
            {
                SortedDictionary<int, string> posted = sheet.RowEdits(r);   // null if a handler reset the sheet
                if (posted == null || r >= sheet.RowCount) continue;
                ArrayList values = new ArrayList();
                for (int c = 0; c < sheet.ColumnCount; c++)
                    values.Add(posted.ContainsKey(c) ? posted[c] : sheet.Cells[r, c].Text);
                sheet.ActiveRow = r;
                foreach (KeyValuePair<int, string> edit in posted)
                    if (edit.Key < sheet.ColumnCount) sheet.Cells[r, edit.Key].Text = edit.Value;
                if (UpdateCommand != null) UpdateCommand(this, new SpreadCommandEventArgs("Update", r, sheet, values));
            }
        }

        // ---------------------------------------------------------------- rendering

        private string InputName(int row, int column)
        {
            return UniqueID + "$r" + row + "c" + column;
        }

        private string PostBack(string argument)
        {
            if (Page != null) return Page.ClientScript.GetPostBackEventReference(this, argument);
            return "__doPostBack('" + UniqueID + "','" + argument + "')";
        }

        private static string Attr(string value) { return HttpUtility.HtmlAttributeEncode(value ?? ""); }

        private static string Css(Color color, string fallback)
        {
            return color.IsEmpty ? fallback : ColorTranslator.ToHtml(color);
        }

        /// <summary>true for true, "1", "true"/"True" or a non-zero number.</summary>
        private static bool IsTrue(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is bool) return (bool)value;
            string s = Convert.ToString(value).Trim();
            bool b;
            double d;
            if (bool.TryParse(s, out b)) return b;
            return double.TryParse(s, out d) && d != 0;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            SheetView sheet = ActiveSheetView;
            string grid = sheet == null ? "#d0d7e5" : Css(sheet.GridLineColor, "#d0d7e5");
            writer.Write("<style type=\"text/css\">#" + ClientID + " td,#" + ClientID + " th{border:1px solid " + grid +
                ";padding:2px 4px}</style>");
            base.Render(writer);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (ID == null) writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
            writer.AddStyleAttribute("border-collapse", "collapse");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            SheetView sheet = ActiveSheetView;
            if (sheet == null) return;
            List<int> columns = new List<int>();
            for (int c = 0; c < sheet.ColumnCount; c++) if (sheet.Columns[c].Visible) columns.Add(c);
            bool rowHeader = sheet.RowHeader.Visible;
            StringBuilder html = new StringBuilder();

            if (rowHeader || columns.Count > 0)
            {
                html.Append("<colgroup>");
                if (rowHeader) html.Append("<col style=\"width:40px\">");
                foreach (int c in columns)
                    html.Append(sheet.Columns[c].Width > 0 ? "<col style=\"width:" + sheet.Columns[c].Width + "px\">" : "<col>");
                html.Append("</colgroup>");
            }

            // This stub draws the command bar row only while an UpdateCommand handler is attached,
            // and it holds just the Update button, unlike FarPoint Spread, whose command bar also
            // carries other buttons such as Cancel.
            if (UpdateCommand != null)
            {
                html.Append("<tr><td colspan=\"" + Math.Max(1, columns.Count + (rowHeader ? 1 : 0)) + "\" style=\"background-color:" +
                    Css(CommandBar.BackColor, "#f0f0f0") + "\">");
                AppendButton(html, CommandBar.ButtonType, "Update", PostBack("Update") + ";return false");
                html.Append("</td></tr>");
            }

            if (sheet.ColumnHeader.Visible && sheet.ColumnCount > 0)
                for (int h = 0; h < sheet.ColumnHeader.RowCount; h++)
                {
                    html.Append("<tr>");
                    if (rowHeader) html.Append("<th></th>");
                    foreach (int c in columns)
                        html.Append("<th>" + HttpUtility.HtmlEncode(sheet.ColumnHeader.Cells[h, c].Text) + "</th>");
                    html.Append("</tr>");
                }

            for (int r = 0; r < sheet.RowCount; r++)
            {
                if (!sheet.Rows[r].Visible) continue;
                html.Append("<tr>");
                if (rowHeader) html.Append("<th>" + (r + 1) + "</th>");
                foreach (int c in columns) AppendCell(html, sheet, r, c);
                html.Append("</tr>");
            }
            writer.Write(html.ToString());
        }

        private void AppendCell(StringBuilder html, SheetView sheet, int r, int c)
        {
            Cell cell = sheet.Cells[r, c];
            BaseCellType type = sheet.EffectiveCellType(r, c);
            bool locked = sheet.IsLocked(r, c);
            string where = r + "," + c;

            html.Append("<td");
            if (cell.HorizontalAlign != HorizontalAlign.NotSet) html.Append(" align=\"" + cell.HorizontalAlign.ToString().ToLowerInvariant() + "\"");
            if (!string.IsNullOrEmpty(cell.Note)) html.Append(" title=\"" + Attr(cell.Note) + "\"");
            if (CellClick != null) html.Append(" style=\"cursor:pointer\" onclick=\"" + Attr(PostBack("CellClick," + where)) + "\"");
            html.Append(">");

            CheckBoxCellType check = type as CheckBoxCellType;
            ButtonCellType button = type as ButtonCellType;
            if (check != null)
            {
                string click = StopBubble;
                if (!locked && (sheet.AutoPostBack || check.AutoPostBack)) click += PostBack("Check," + where);
                html.Append("<input type=\"checkbox\" name=\"" + Attr(InputName(r, c)) + "\"" + (IsTrue(cell.Value) ? " checked=\"checked\"" : "") +
                    (locked ? " disabled=\"disabled\"" : "") + " onclick=\"" + Attr(click) + "\">");
            }
            else if (button != null)
            {
                string text = string.IsNullOrEmpty(button.Text) ? cell.Text : button.Text;
                AppendButton(html, button.ButtonType, text, StopBubble + PostBack("Button," + where) + ";return false");
            }
            else if (locked)
                html.Append(cell.Text.Length == 0 ? "&nbsp;" : HttpUtility.HtmlEncode(cell.Text));
            else
                html.Append("<input type=\"text\" name=\"" + Attr(InputName(r, c)) + "\" value=\"" + Attr(sheet.PendingText(r, c) ?? cell.Text) +
                    "\" style=\"width:100%;box-sizing:border-box\" onclick=\"" + StopBubble + "\">");
            html.Append("</td>");
        }

        private static void AppendButton(StringBuilder html, ButtonType type, string text, string onclick)
        {
            if (type == ButtonType.LinkButton)
                html.Append("<a href=\"#\" onclick=\"" + Attr(onclick) + "\">" + HttpUtility.HtmlEncode(text ?? "") + "</a>");
            else
                html.Append("<input type=\"button\" value=\"" + Attr(text) + "\" onclick=\"" + Attr(onclick) + "\">");
        }
    }
}
