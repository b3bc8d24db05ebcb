// Stand-in for the FarPoint.Web.Spread library, for trying and testing the page.
// Written from the page's callers only: the small settings objects, the cell types and the
// command event types that the page and its builders use.
using System;
using System.Collections;
using System.Drawing;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread
{
    public enum ButtonType { PushButton, LinkButton, ImageButton }

    public class Background
    {
        public string BackgroundImageUrl { get; set; }
    }

    /// <summary>Look of the command bar (the row holding the Update button).</summary>
    public class CommandBarInfo
    {
        public CommandBarInfo() { ButtonType = ButtonType.PushButton; }
        public Color BackColor { get; set; }
        public ButtonType ButtonType { get; set; }
        public Background Background { get; set; }
    }

    public class PagerInfo
    {
        private readonly FontInfo font = new Style().Font;
        public FontInfo Font { get { return font; } }
    }

    public class HierBarInfo
    {
        private readonly FontInfo font = new Style().Font;
        public FontInfo Font { get { return font; } }
    }

    public class TitleInfo
    {
        private readonly FontInfo font = new Style().Font;
        public FontInfo Font { get { return font; } }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public HorizontalAlign HorizontalAlign { get; set; }
        public VerticalAlign VerticalAlign { get; set; }
    }

    /// <summary>Base of the cell types. A cell's effective type is its own CellType, else its
    /// column's, else text.</summary>
    public abstract class BaseCellType
    {
        /// <summary>Short form kept in view state: a code letter and the type's settings.</summary>
        internal abstract string[] Save();

        internal static BaseCellType Load(string[] s)
        {
            if (s == null || s.Length == 0) return null;
            switch (s[0])
            {
                case "C": return new CheckBoxCellType { AutoPostBack = s[1] == "1" };
                case "B": return new ButtonCellType(s[1], (ButtonType)int.Parse(s[3]), s[2]);
                default: return new TextCellType();
            }
        }
    }

    public class TextCellType : BaseCellType
    {
        internal override string[] Save() { return new[] { "T" }; }
    }

    public class CheckBoxCellType : BaseCellType
    {
        /// <summary>Posts back as soon as the box is clicked.</summary>
        public bool AutoPostBack { get; set; }
        internal override string[] Save() { return new[] { "C", AutoPostBack ? "1" : "0" }; }
    }

    public class ButtonCellType : BaseCellType
    {
        public ButtonCellType() : this("", ButtonType.PushButton, "") { }

        public ButtonCellType(string commandName, ButtonType buttonType, string text)
        {
            CommandName = commandName;
            ButtonType = buttonType;
            Text = text;
        }

        /// <summary>Passed as the CommandName of the ButtonCommand event.</summary>
        public string CommandName { get; set; }
        public string Text { get; set; }
        public ButtonType ButtonType { get; set; }

        internal override string[] Save()
        {
            return new[] { "B", CommandName ?? "", Text ?? "", ((int)ButtonType).ToString() };
        }
    }

    public delegate void SpreadCommandEventHandler(object sender, SpreadCommandEventArgs e);

    /// <summary>Arguments of ButtonCommand, CellClick and UpdateCommand. CommandArgument is the row
    /// index (a boxed int); EditValues holds, for UpdateCommand, one text per column of that row.</summary>
    public class SpreadCommandEventArgs : CommandEventArgs
    {
        public SpreadCommandEventArgs(string commandName, object commandArgument, SheetView sheetView, ArrayList editValues)
            : base(commandName, commandArgument)
        {
            SheetView = sheetView;
            EditValues = editValues ?? new ArrayList();
        }

        public SheetView SheetView { get; private set; }
        public ArrayList EditValues { get; private set; }
    }
}
