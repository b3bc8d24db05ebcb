/*
 * Builds the filter controls that narrow the students and staff the page works with: section,
 * religion, department and staff type, plus the row that lays out the student filters. Each
 * multi-select filter follows one pattern. A read-only text box shows ---Select---, and a panel
 * holds a Select All check box above a check box list. An AjaxControlToolkit PopupControlExtender
 * opens that panel below the text box. The three pieces are created by the ContentTemplate of one
 * UpdatePanel, so their fields are set only when that template is instantiated, and their
 * AutoPostBack changes post back from inside that panel.
 */
using System;
using System.Web.UI;

namespace ASP
{
    public partial class smsmod_messagesenderreport_aspx : MessageSenderReport, System.Web.IHttpHandler
    {
        #region Initialization

        /// <summary>
        /// Creates the Section caption. Bold, colour, font name and size are set both through
        /// properties and inside the raw style attribute, so changing how it looks means changing
        /// both.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblsection()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblsection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblsection";
            @__ctrl.Text = "Section";
            @__ctrl.Font.Bold = true;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: inline-block;\r\n                                            color: Black; font-family: Book Antiqua; font-size: medium; font-weight: bold;");
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            // FontUnit.Parse("Medium") yields the same value as FontUnit.Medium used elsewhere in
            // the page.
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the box that shows the section choice. It is the TargetControlID of
        /// PopupControlExtender4, so its ID must stay txtsection or the popup no longer finds it.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtsection()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtsection = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtsection";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            // With ReadOnly true, a TextBox ignores the value posted back for it and keeps the
            // Text held in view state, so the shown choice changes only when server code sets
            // Text.
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "Dropdown_Txt_Box";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: medium; font-weight: bold; height: 20px;\r\n                                                    font-family: \'Book Antiqua\';");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Select All box for sections. AutoPostBack posts on every tick or untick and
        /// raises chksection_CheckedChanged; because it sits in UpdatePanel6, that postback is a
        /// partial one.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchksection()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chksection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chksection";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chksection_CheckedChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the section list. No items are declared here, so it is empty until items are
        /// added; each change of selection posts back and raises
        /// chklstsection_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchklstsection()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklstsection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklstsection";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.AutoPostBack = true;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: \'Book Antiqua\'");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklstsection_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the popup body for sections: white, bordered and 125 pixels tall. ScrollBars.Auto
        /// makes a long list scroll inside the panel instead of stretching it. The Select All box
        /// is added before the list, so it renders above it.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlpsection()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.psection = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "psection";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "multxtpanel";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: \'Book Antiqua\'");

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchksection();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlchklstsection();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }

        /// <summary>
        /// Links txtsection to psection by the ID strings given here; renaming either control
        /// without updating these strings breaks the popup. Position Bottom opens the panel
        /// directly below the text box.
        /// </summary>
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender4()
        {
            AjaxControlToolkit.PopupControlExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender4";
            @__ctrl.TargetControlID = "txtsection";
            @__ctrl.PopupControlID = "psection";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the content of UpdatePanel6 in the order text box, panel, extender. It runs only
        /// when UpdatePanel6 instantiates its template, so txtsection, psection and their children
        /// are null until then.
        /// </summary>
        private void __BuildControl__control5(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtsection();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlpsection();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            AjaxControlToolkit.PopupControlExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlPopupControlExtender4();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        /// <summary>
        /// Stores only the template builder; the controls from __BuildControl__control5 are created
        /// later when the UpdatePanel instantiates its content. UpdateMode and triggers stay at
        /// their defaults.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel6()
        {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel6 = @__ctrl;
            // CompiledTemplateBuilder wraps the method as a template, so each instantiation calls
            // __BuildControl__control5 again with the new container.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control5);
            @__ctrl.ID = "UpdatePanel6";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for the religion filter, 100 pixels wide, styled like the section
        /// caption through properties and a raw style attribute; the control's ID stays lblregion.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblregion()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblregion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblregion";
            @__ctrl.Text = "Religion";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: inline-block; color: Black; font-family: Book Antiqua; font-size: medium;\r\n                                            font-weight: bold");
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the religion box, read-only with ---Select--- as its starting text; as the
        /// TargetControlID of PopupControlExtender8 its ID must stay txtregion.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtregion()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtregion = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtregion";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "Dropdown_Txt_Box";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: medium; font-weight: bold; height: 20px;\r\n                                                    width: 100px; font-family: \'Book Antiqua\';");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Select All box for the religion list; every change posts back and raises
        /// chkregion_CheckedChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchkregion()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkregion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkregion";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkregion_CheckedChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the religion list. It is empty until items are added, and each change of
        /// selection posts back and raises chklsregion_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchklsregion()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklsregion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklsregion";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.AutoPostBack = true;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: \'Book Antiqua\'");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklsregion_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the popup body for religion. At 300 pixels it is taller than psection's 125, and
        /// it scrolls when the list is longer than that.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPregion()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Pregion = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Pregion";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "multxtpanel";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: \'Book Antiqua\'");

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchkregion();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlchklsregion();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }

        /// <summary>
        /// Links txtregion to Pregion by ID strings and opens the panel below the box; both IDs
        /// must match the ones set in their builders.
        /// </summary>
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender8()
        {
            AjaxControlToolkit.PopupControlExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender8";
            @__ctrl.TargetControlID = "txtregion";
            @__ctrl.PopupControlID = "Pregion";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the content of UpdatePanel9: text box, panel, then extender, called only when
        /// UpdatePanel9 instantiates its template.
        /// </summary>
        private void __BuildControl__control6(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtregion();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlPregion();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            AjaxControlToolkit.PopupControlExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlPopupControlExtender8();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        /// <summary>
        /// Holds the religion filter's template; its controls and fields exist only after the panel
        /// instantiates __BuildControl__control6.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel9()
        {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel9 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control6);
            @__ctrl.ID = "UpdatePanel9";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Go button at the end of the student filter row; clicks post back to
        /// btngo_Click. Its width of 36 pixels comes from the raw style attribute.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtngo()
        {
            System.Web.UI.WebControls.Button @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btngo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btngo";
            @__ctrl.Text = "Go";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: Book Antiqua;\r\n                                            font-size: medium; font-weight: bold; width: 36px;");
            @__ctrl.Click += new System.EventHandler(this.btngo_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Lays out the student filters as one table row of caption and selector cells: batch,
        /// degree, branch, section and religion, then Go. Each selector is a separate UpdatePanel
        /// (3, 4, 5, 6 and 9). The table opens in the first literal and closes in the last, so
        /// adding the children out of this order would break the cell nesting.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlstudentpanel()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.studentpanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "studentpanel";
            // A fixed width of 942 pixels keeps the whole filter row on one line inside the panel.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(942D, System.Web.UI.WebControls.UnitType.Pixel);

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblbatch();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlUpdatePanel3();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllbldeg();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.__BuildControlUpdatePanel4();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllblbranch();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.__BuildControlUpdatePanel5();
            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControllblsection();
            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            System.Web.UI.UpdatePanel @__ctrl8;
            @__ctrl8 = this.__BuildControlUpdatePanel6();
            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControllblregion();
            @__parser.AddParsedSubObject(@__ctrl9);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            System.Web.UI.UpdatePanel @__ctrl10;
            @__ctrl10 = this.__BuildControlUpdatePanel9();
            @__parser.AddParsedSubObject(@__ctrl10);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            System.Web.UI.WebControls.Button @__ctrl11;
            @__ctrl11 = this.__BuildControlbtngo();
            @__parser.AddParsedSubObject(@__ctrl11);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Department caption, 90 pixels wide. Its style attribute is set to an empty
        /// string, so the bold black Book Antiqua look comes from the properties alone.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllbldept()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbldept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbldept";
            @__ctrl.Text = "Department";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the read-only department box, target of PopupControlExtender5.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox1()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox1";
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "Dropdown_Txt_Box";
            @__ctrl.ReadOnly = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "--Select--";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 20px; width: 180px; margin-right: 15px;");
            // Text is assigned twice; this second value, ---Select---, is the one the box starts
            // with.
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Select All box for departments; each change posts back and raises
        /// CheckBox1_CheckedChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlCheckBox1()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.CheckBox1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CheckBox1";
            @__ctrl.Text = "SelectAll";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            // Unlike the section, religion and staff type Select All boxes, this one starts
            // checked.
            @__ctrl.Checked = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the department list, in Small font where the other lists use Medium, fixed at
        /// 350 by 37 pixels; each selection change posts back and raises
        /// CheckBoxList1_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlCheckBoxList1()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.CheckBoxList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CheckBoxList1";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Small");
            @__ctrl.AutoPostBack = true;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(37D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.CheckBoxList1_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the popup body for departments, 208 by 400 pixels, holding CheckBox1 above
        /// CheckBoxList1. Unlike psection and Pregion it sets no ScrollBars or border.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPanel1()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(208D, System.Web.UI.WebControls.UnitType.Pixel);

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlCheckBox1();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlCheckBoxList1();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }

        /// <summary>
        /// Links TextBox1 to Panel1 by ID strings and opens the panel below the box; renaming
        /// either control requires updating these strings.
        /// </summary>
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender5()
        {
            AjaxControlToolkit.PopupControlExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender5";
            @__ctrl.TargetControlID = "TextBox1";
            @__ctrl.PopupControlID = "Panel1";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the content of UpdatePanel2: TextBox1, Panel1 and PopupControlExtender5, in that
        /// order, each time the panel instantiates its template.
        /// </summary>
        private void __BuildControl__control7(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControlTextBox1();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlPanel1();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            AjaxControlToolkit.PopupControlExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlPopupControlExtender5();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        /// <summary>
        /// Holds the department filter's template; TextBox1, Panel1 and their children are created
        /// only when it is instantiated.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2()
        {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control7);
            @__ctrl.ID = "UpdatePanel2";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Staff Type caption, styled only through its raw style attribute, with no
        /// font properties set.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel4()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Staff Type";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: Book Antiqua;\r\n                                            font-size: medium; font-weight: bold;");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the read-only staff type box starting at ---Select---; like the other filter
        /// boxes it ignores posted values and changes only through server code.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtstafftype()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtstafftype = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtstafftype";
            @__ctrl.CssClass = "Dropdown_Txt_Box";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 20px; width: 100px;");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Select All box for staff types. It starts unchecked, and each change posts
        /// back and raises Chkboxstafftype_CheckedChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlChkboxstafftype()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.Chkboxstafftype = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Chkboxstafftype";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.Chkboxstafftype_CheckedChanged);
            return @__ctrl;
        }
        #endregion

    }
}
