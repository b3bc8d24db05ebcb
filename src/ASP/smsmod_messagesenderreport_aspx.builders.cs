/*
 * Builds the control tree and inline client script of the SMS message sender report page. Each
 * builder creates one control, stores it in the page field of the same name when it has an ID,
 * applies the stylesheet skin before its own property values, wires handlers declared on the page
 * class and returns the control. Container builders add children with AddParsedSubObject in markup
 * order, which is also the render order, and the root panel id11 nests every filter group.
 * Controls inside UpdatePanel templates exist only after their panel instantiates the template,
 * and the script written by __RenderContent1 reads their ClientID values at render time.
 */
using System;
using System.Web.UI;

namespace ASP
{
    public partial class smsmod_messagesenderreport_aspx : MessageSenderReport, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        #region Construction

        /// <summary>
        /// Static, so a single value is shared by every instance of this page across all requests
        /// rather than held per request; nothing in this class assigns it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Also static and shared by all instances; like the field above it is only declared here,
        /// with no assignment in this class.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Setting AppRelativeVirtualPath tells the framework which .aspx page this instance stands
        /// for, so relative URLs and template-relative paths resolve against the SMSMOD folder. It
        /// is done in the constructor so the path is in place before any builder or lifecycle step
        /// reads it.
        /// </summary>
        public smsmod_messagesenderreport_aspx()
        {
            ((System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/SMSMOD/MessageSenderReport.aspx";
        }
        #endregion

        #region Initialization

        /// <summary>
        /// Hands rendering of the given container to __RenderContent1: when the container renders
        /// its children, the delegate runs instead and its output takes their place, so any child
        /// controls added to this container would not be rendered unless the delegate rendered them
        /// itself.
        /// </summary>
        private void __BuildControlContent1(System.Web.UI.Control __ctrl)
        {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }

        /// <summary>
        /// Writes one script block holding two JavaScript functions, splicing each control's
        /// ClientID between fixed string pieces so the script looks elements up by the ids the
        /// framework actually renders, including any naming-container prefix. Every field read here
        /// must already hold a built control when rendering runs, because reading ClientID through
        /// an unset field throws a NullReferenceException. The text is written as is, with no HTML
        /// encoding, so every quote and bracket in the pieces must stay balanced across the Write
        /// calls.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            // The checkbox function ignores its argument and always reads the group checkbox
            // chksmsgroup by id. When that box is ticked, this branch shows the Go button and the
            // group panel udtsmsgroup, hides the filter panel pnefilter, and clears both the Excel
            // name box and the error label text, so stale values from the other mode do not
            // linger.
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n        function checkbox(chbx) {\r\n            var gvcheck = document.getElementById(\"");
            @__w.Write(chksmsgroup.ClientID);
            @__w.Write("\");\r\n            if (gvcheck.checked) {\r\n                document.getElementById(\'");
            @__w.Write(Button2.ClientID);
            @__w.Write("\').style.visibility = \"visible\";\r\n                document.getElementById(\'");
            @__w.Write(pnefilter.ClientID);
            @__w.Write("\').style.visibility = \"hidden\";\r\n                document.getElementById(\'");
            @__w.Write(udtsmsgroup.ClientID);
            @__w.Write("\').style.visibility = \"visible\";\r\n                document.getElementById(\'");
            @__w.Write(txtexcelname.ClientID);
            @__w.Write("\').value = \"\";\r\n                document.getElementById(\'");
            @__w.Write(lblnorec.ClientID);
            @__w.Write("\').visible = \"false\";\r\n                document.getElementById(\'");
            @__w.Write(lblpages.ClientID);
            @__w.Write("\').visible = \"false\";\r\n                document.getElementById(\'");
            @__w.Write(lblpages.ClientID);
            @__w.Write("\').visible = \"false\";\r\n                document.getElementById(\'");
            @__w.Write(Button1.ClientID);
            @__w.Write("\').visible = \"false\";\r\n                document.getElementById(\'");
            @__w.Write(lblerror.ClientID);
            // The unticked branch reverses the visibility of the Go button and pnefilter, clears
            // the same Excel name box and error text, and additionally empties the text of
            // lblvalidation1 and lblreel, which the ticked branch leaves alone.
            @__w.Write("\').innerText = \"\";\r\n            }\r\n            else {\r\n                document.getElementById(\'");
            @__w.Write(Button2.ClientID);
            @__w.Write("\').style.visibility = \"hidden\";\r\n                document.getElementById(\'");
            @__w.Write(pnefilter.ClientID);
            @__w.Write("\').style.visibility = \"visible\";\r\n                document.getElementById(\'");
            @__w.Write(txtexcelname.ClientID);
            @__w.Write("\').value = \"\";\r\n                document.getElementById(\'");
            @__w.Write(lblnorec.ClientID);
            @__w.Write("\').visible = \"false\";\r\n                document.getElementById(\'");
            @__w.Write(lblpages.ClientID);
            @__w.Write("\').visible = \"false\";\r\n                document.getElementById(\'");
            @__w.Write(lblpages.ClientID);
            @__w.Write("\').visible = \"false\";\r\n                document.getElementById(\'");
            @__w.Write(Button1.ClientID);
            @__w.Write("\').visible = \"false\";\r\n                document.getElementById(\'");
            @__w.Write(lblerror.ClientID);
            @__w.Write("\').innerText = \"\";\r\n                document.getElementById(\'");
            @__w.Write(lblvalidation1.ClientID);
            @__w.Write("\').innerText = \"\";\r\n                document.getElementById(\'");
            @__w.Write(lblreel.ClientID);
            // The value function ignores its argument and fires a click on the FileUpload1 input,
            // which opens the browser's file picker from whatever element calls it; choosing a
            // file only fills the input, and the file reaches the server when the form is later
            // posted.
            @__w.Write("\').innerText = \"\";\r\n\r\n            }\r\n\r\n        }\r\n        function value(lnk) {\r\n            document.getElementById(\'");
            @__w.Write(FileUpload1.ClientID);
            @__w.Write("\').click();\r\n        }\r\n    </script>\r\n");
        }

        /// <summary>
        /// A ScriptManager has to be in the page before any UpdatePanel or toolkit extender
        /// initialises, because those controls look it up and throw when none is present; a page
        /// may contain only one.
        /// </summary>
        private System.Web.UI.ScriptManager __BuildControlScriptManager1()
        {
            System.Web.UI.ScriptManager @__ctrl;

            @__ctrl = new System.Web.UI.ScriptManager();
            // Stored in the page field as soon as it is created, so code on the page class can use
            // ScriptManager1 once this builder has returned; before that the field is null.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControllblcollege()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set, and the page class reaches this
            // label only through it, so the field stays null until the root panel builder has
            // called this method.
            this.lblcollege = @__ctrl;
            // ApplyStyleSheetSkin runs before the property assignments below, so a matching skin
            // from the page's StyleSheetTheme supplies defaults and each value set here then
            // overrides it; moving the call after them would let the skin overwrite these values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblcollege";
            @__ctrl.Text = "College Name";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            // FontUnit.Parse with the name Medium yields the named CSS size medium rather than a
            // point value, so the rendered size follows the browser's default font scale.
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// College selector at the top of the page. The list gets no items in this builder, so page
        /// code has to bind colleges before any selection can be made or posted.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlddlcollege()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlcollege = @__ctrl;
            // TemplateControl points at this page, so the control resolves template-relative paths
            // and looks up its event handlers against this page instance.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlcollege";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            // Unit values with UnitType.Pixel render as px sizes in the inline style, fixing the
            // list at 25 by 400 pixels regardless of the longest college name.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            // With AutoPostBack on, choosing another college submits the form at once, and during
            // that postback the framework compares the posted value with the saved one and raises
            // SelectedIndexChanged, which runs ddlcollege_SelectedIndexChanged on the page class.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlcollege_SelectedIndexChanged);
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        /// <summary>
        /// Has neither AutoPostBack nor a handler and starts with no items, so ticking entries
        /// changes nothing on the server until some other control posts the form; the ticks are
        /// then read from the posted data.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchkcollegecode()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chkcollegecode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkcollegecode";
            return @__ctrl;
        }

        /// <summary>
        /// Student mode switch. AutoPostBack posts the form as soon as the button's checked state
        /// changes in the browser, and rdbtnstudent_CheckedChanged runs on the postback where the
        /// posted state differs from the state saved from the previous request.
        /// </summary>
        private System.Web.UI.WebControls.RadioButton __BuildControlrdbtnstudent()
        {
            System.Web.UI.WebControls.RadioButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rdbtnstudent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdbtnstudent";
            @__ctrl.Text = "Student";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.rdbtnstudent_CheckedChanged);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Staff mode switch, built like the student button: AutoPostBack posts on a change of
        /// checked state and rdbtnstaff_CheckedChanged runs on that postback.
        /// </summary>
        private System.Web.UI.WebControls.RadioButton __BuildControlrdbtnstaff()
        {
            System.Web.UI.WebControls.RadioButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rdbtnstaff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdbtnstaff";
            @__ctrl.Text = "Staff";
            @__ctrl.Font.Bold = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.CheckedChanged += new System.EventHandler(this.rdbtnstaff_CheckedChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Its checked state is what the client checkbox function reads by id. AutoPostBack also
        /// posts on every change, so rdbtnsmsGroup_CheckedChanged runs on the server whichever way
        /// the box is toggled. The Text keeps its leading space, which sits between the box and the
        /// Group caption.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchksmsgroup()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chksmsgroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chksmsgroup";
            @__ctrl.Text = " Group";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.rdbtnsmsGroup_CheckedChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Go button, handled by btnstaffgo_Click on the page class. The client checkbox function
        /// shows or hides it through style.visibility rather than removing it, so it is always
        /// rendered and keeps its place in the row.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlButton2()
        {
            System.Web.UI.WebControls.Button @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button2";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: Book Antiqua;\r\n                            font-size: medium; font-weight: bold; width: 36px;");
            @__ctrl.Text = "Go";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Click += new System.EventHandler(this.btnstaffgo_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Group list inside the group panel. It has no AutoPostBack and no handler, and it starts
        /// with no items, so the chosen group is only read from the posted value when another
        /// control such as the Go button posts the form.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlddlsmsgroup()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlsmsgroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlsmsgroup";
            return @__ctrl;
        }

        /// <summary>
        /// Holds the group list. It is hidden with CSS visibility instead of Visible = false: a
        /// Visible = false panel would not be rendered at all, leaving nothing for the client
        /// checkbox function to reveal, whereas this keeps the markup in the page and only hides
        /// it.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControludtsmsgroup()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.udtsmsgroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "udtsmsgroup";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "visibility: hidden;");

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            // Literal whitespace around the list reproduces the markup's line breaks and
            // indentation, so the rendered HTML keeps the same spacing between elements.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlsmsgroup();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the hidden date box. Visible = false means it is not rendered at all until
        /// page code sets Visible to true; the commonHeaderFont class comes from a style sheet, not
        /// from this code.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllbl_Date()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_Date = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_Date";
            @__ctrl.Visible = false;
            @__ctrl.Text = " Date";
            @__ctrl.CssClass = "commonHeaderFont";
            @__ctrl.Font.Names = new string[] {
                    "Book antiqua"};
            return @__ctrl;
        }

        /// <summary>
        /// Hidden at start. Once shown, AutoPostBack makes a changed date submit the form when the
        /// box loses focus; no TextChanged handler is attached in this builder, so the new text is
        /// only read by whichever handler runs.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControlTxtdate()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Txtdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Txtdate";
            @__ctrl.Visible = false;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 80px;\r\n                            height: 12px;");
            @__ctrl.CssClass = "textbox textbox1";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        /// <summary>
        /// Attaches a pop-up calendar to the text box whose server ID is Txtdate; the ID is
        /// resolved at run time, so renaming Txtdate without updating TargetControlID breaks the
        /// link. Format dd/MM/yyyy writes a picked date as a two-digit day, two-digit month and
        /// four-digit year, separated by slashes.
        /// </summary>
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1()
        {
            AjaxControlToolkit.CalendarExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender1";
            @__ctrl.TargetControlID = "Txtdate";
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }

        /// <summary>
        /// Staff type choices with no AutoPostBack and no items here; selections are read from the
        /// posted data when another control posts.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchklststafftype()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklststafftype = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklststafftype";
            return @__ctrl;
        }

        /// <summary>
        /// AutoPostBack makes each tick or untick post the form;
        /// chklstdesignation_SelectedIndexChanged then runs once per postback, however many items
        /// changed in between.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchklstdesignation()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklstdesignation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklstdesignation";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklstdesignation_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Fills RblFilter with two options whose values are the strings "0" and "1". College is
        /// preselected, so SelectedValue reads "0" until the user picks Department, after which it
        /// reads "1".
        /// </summary>
        private void __BuildControl__control52(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem @__item1 = new System.Web.UI.WebControls.ListItem("College", "0");
            @__item1.Selected = true;
            __ctrl.Add(@__item1);
            System.Web.UI.WebControls.ListItem @__item2 = new System.Web.UI.WebControls.ListItem("Department", "1");
            __ctrl.Add(@__item2);
        }

        /// <summary>
        /// Hidden at start, so nothing is rendered until page code sets Visible. AutoPostBack is on
        /// but no SelectedIndexChanged handler is attached in this builder, so a change only posts
        /// the form and the new choice is available through SelectedValue.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlRblFilter()
        {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.RblFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RblFilter";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.Visible = false;
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.AutoPostBack = true;
            // The items are added after the other properties; the Selected flag set on a ListItem
            // before Add is kept in the collection, which is how College ends up preselected.
            this.__BuildControl__control52(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Wraps RblFilter in a centred, bordered table. It is rendered normally so the client
        /// checkbox function can toggle its CSS visibility, hiding it in group mode and showing it
        /// otherwise.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlpnefilter()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnefilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnefilter";

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            // The radio list sits directly inside a table row; the literal before it opens the
            // table and row and the literal after it closes them, so the two pieces must be edited
            // together to keep the HTML balanced.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <center>\r\n                                        <table border=\"1\">\r\n                                            <tr>\r\n                                                "));

            System.Web.UI.WebControls.RadioButtonList @__ctrl1;
            @__ctrl1 = this.__BuildControlRblFilter();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </tr>\r\n                                        </table>\r\n                                    </center>\r\n                                "));
            return @__ctrl;
        }

        /// <summary>
        /// Date caption for the range row below; starts hidden, so page code must set Visible
        /// before it appears.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblmuldate()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblmuldate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblmuldate";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "Date";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Built with no ID and not stored in a field, so page code cannot reach it by name; with
        /// empty text and Visible = false it renders nothing unless something finds it through the
        /// control tree.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control53()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Start date box of the range row, 20 by 90 pixels and hidden at start;
        /// tbdate_CalendarExtender attaches to it by the ID tbdate, so the ID must not change on
        /// its own.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltbdate()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbdate";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Enabled is set explicitly. The CssClass string spans several lines, but CSS class lists
        /// are separated by any whitespace, so the line breaks and indentation only separate the
        /// class names and add no extra class.
        /// </summary>
        private AjaxControlToolkit.CalendarExtender __BuildControltbdate_CalendarExtender()
        {
            AjaxControlToolkit.CalendarExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.tbdate_CalendarExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbdate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "tbdate";
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_container ajax__calendar_body\r\n                                            ajax__calendar_day ajax__calendar_month ajax__calendar_year ajax__calendar_hover\r\n                                            ajax__calendar_active";
            return @__ctrl;
        }

        /// <summary>
        /// The To caption between the two date boxes; it has no ID and no field, so it stays hidden
        /// unless found through the control tree.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control54()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "To";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Another unnamed, empty and hidden label, reachable only through the control tree.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control55()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// End date box of the range row, same size as tbdate and hidden at start; its calendar
        /// extender finds it by the ID tbcdate.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltbcdate()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbcdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbcdate";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Same calendar set-up as the start date extender, but bound to tbcdate, so the two boxes
        /// get independent pickers with the same theme classes.
        /// </summary>
        private AjaxControlToolkit.CalendarExtender __BuildControltbcdate_CalendarExtender()
        {
            AjaxControlToolkit.CalendarExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.tbcdate_CalendarExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbcdate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "tbcdate";
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_container ajax__calendar_body\r\n                                            ajax__calendar_day ajax__calendar_month ajax__calendar_year ajax__calendar_hover\r\n                                            ajax__calendar_active";
            return @__ctrl;
        }

        /// <summary>
        /// Unnamed, empty and hidden, like the other spacer labels in this row.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control56()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// MaxLength 50 renders a maxlength attribute, which limits typing in the browser only; the
        /// server still accepts whatever length is posted. The box is hidden at start and has no
        /// calendar attached.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltbdatecopy()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbdatecopy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbdatecopy";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Lower-case to caption between the two copy boxes; no ID, no field, hidden.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control57()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "to";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Second copy box, 100 pixels wide with the same 50-character browser limit, hidden at
        /// start and without a calendar.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltbtdatecopy()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbtdatecopy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbtdatecopy";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Last unnamed, empty and hidden label of the range row.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control58()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Rank caption, visible from the start, unlike the date captions in the same row.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblrank()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblrank = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblrank";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: inline-block; color: Black;\r\n                                            font-family: Book Antiqua; font-size: medium; font-weight: bold;");
            @__ctrl.Text = "Rank";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Shows the caption Year, starts hidden, and sits at the start of the selector row built
        /// inside the semester UpdatePanel.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblsem()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblsem = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblsem";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "Year";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Read-only text box that acts as the face of a drop-down: the popup extender built next
        /// opens panel pyear under it. A ReadOnly TextBox ignores any value posted for it, so its
        /// text can only be changed by server code; it also starts hidden.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltbyear()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbyear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbyear";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 20px; width: 80px;");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Dropdown_Txt_Box");
            @__ctrl.ReadOnly = true;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Opens panel pyear directly below tbyear when the box is clicked, matching both by server
        /// ID. This extender has no ID and no field, so page code cannot change it by name, unlike
        /// PopupControlExtender6 and PopupControlExtender7 in the same row.
        /// </summary>
        private AjaxControlToolkit.PopupControlExtender __BuildControl__control61()
        {
            AjaxControlToolkit.PopupControlExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.TargetControlID = "tbyear";
            @__ctrl.PopupControlID = "pyear";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Select-all switch at the top of the year popup. AutoPostBack posts on each change and
        /// Chkyearsel_CheckedChanged runs during that postback; it starts unticked.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlChkyearsel()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.Chkyearsel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Chkyearsel";
            @__ctrl.Text = "SelectAll";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.Chkyearsel_CheckedChanged);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// The year choices themselves, styled with the multxtpanel class like their container. The
        /// list starts with no items; each tick or untick posts and runs
        /// Chkyear_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlChkyear()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.Chkyear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Chkyear";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.Chkyear_SelectedIndexChanged);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Popup body for tbyear, 120 pixels high and 125 wide, holding the select-all box above
        /// the list. Its ID is the value the unnamed extender names in PopupControlID, so the two
        /// strings must stay equal.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlpyear()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pyear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pyear";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            // The select-all box is added before the list, so it renders above the choices inside
            // the popup.
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlChkyearsel();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlChkyear();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Semester caption for tbsem; no ID and no field, and hidden until found through the
        /// control tree.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control62()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "Semester";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Read-only, hidden face of the semester drop-down. Its popup psem opens beneath it, and
        /// because posted text is ignored for a ReadOnly box, only server code can change what it
        /// shows.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltbsem()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbsem = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbsem";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 20px; width: 80px;");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Dropdown_Txt_Box");
            @__ctrl.ReadOnly = true;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Links tbsem to psem by server ID, with the panel opening below the box; like the year
        /// extender it has no ID or field.
        /// </summary>
        private AjaxControlToolkit.PopupControlExtender __BuildControl__control63()
        {
            AjaxControlToolkit.PopupControlExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.TargetControlID = "tbsem";
            @__ctrl.PopupControlID = "psem";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Select-all switch for chklstsem; posts on each change and runs chkcursem_CheckedChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchkcursem()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkcursem = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkcursem";
            @__ctrl.Text = "SelectAll";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkcursem_CheckedChanged);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Semester choices; starts empty, and each change posts the form and runs
        /// chklstsem_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchklstsem()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklstsem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklstsem";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklstsem_SelectedIndexChanged);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Popup body for tbsem, same size and class as pyear; its ID must match the unnamed
        /// extender's PopupControlID.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlpsem()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.psem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "psem";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchkcursem();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlchklstsem();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Caption reading To Date that heads the Txtcyear box; unnamed and hidden like the other
        /// captions in this row.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control64()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "To Date";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Read-only, hidden face of the drop-down that opens Pconsem; as with the other read-only
        /// faces, posted text is ignored and only server code sets it.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControlTxtcyear()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Txtcyear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Txtcyear";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 20px; width: 80px;");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Dropdown_Txt_Box");
            @__ctrl.ReadOnly = true;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Unlike the unnamed extenders earlier in the row, this one has an ID and is stored in
        /// PopupControlExtender6, so page code can reach it directly. It opens Pconsem below
        /// Txtcyear.
        /// </summary>
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender6()
        {
            AjaxControlToolkit.PopupControlExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender6";
            @__ctrl.TargetControlID = "Txtcyear";
            @__ctrl.PopupControlID = "Pconsem";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Select-all switch for chklsconsem; posts on each change and runs
        /// chkyrconsel_CheckedChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchkyrconsel()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkyrconsel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkyrconsel";
            @__ctrl.Text = "SelectAll";
            @__ctrl.Font.Bold = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkyrconsel_CheckedChanged);
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Choices shown in the Pconsem popup; starts empty and posts on every change, running
        /// chklsconsem_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchklsconsem()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklsconsem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklsconsem";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklsconsem_SelectedIndexChanged);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Popup body for Txtcyear, sized like the other popups in the row; its ID is the one
        /// PopupControlExtender6 names.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPconsem()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Pconsem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Pconsem";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchkyrconsel();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlchklsconsem();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Second Semester caption in the row, heading Txtcsem; no ID, no field and hidden.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control65()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "Semester";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Read-only, hidden face of the drop-down that opens pcursem; its inline style adds a zero
        /// left margin to the usual 80 by 20 pixel size.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControlTxtcsem()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Txtcsem = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Txtcsem";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-left: 0px; width: 80px; height: 20px;");
            @__ctrl.ReadOnly = true;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Dropdown_Txt_Box");
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Stored in PopupControlExtender7 so page code can reach it; opens pcursem directly below
        /// Txtcsem.
        /// </summary>
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender7()
        {
            AjaxControlToolkit.PopupControlExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender7";
            @__ctrl.TargetControlID = "Txtcsem";
            @__ctrl.PopupControlID = "pcursem";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Select-all switch for chklstcursem; posts on each change and runs
        /// Chksemsel_CheckedChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlChksemsel()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.Chksemsel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Chksemsel";
            @__ctrl.Text = "SelectAll";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.Chksemsel_CheckedChanged);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Choices shown in pcursem; starts empty and each change posts the form and runs
        /// chklstcursem_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchklstcursem()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklstcursem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklstcursem";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklstcursem_SelectedIndexChanged);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Popup body for Txtcsem; its ID must equal the PopupControlID of PopupControlExtender7.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlpcursem()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pcursem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pcursem";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlChksemsel();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlchklstcursem();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Lives inside the hidden conjuction panel, so while that panel stays hidden the list is
        /// not rendered and the browser posts nothing for it; its SelectedIndexChanged handler can
        /// only be raised after server code makes the panel visible.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchklistsem()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklistsem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistsem";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklistsem_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Visible = false on the panel hides it and everything inside it, including chklistsem,
        /// without the list needing its own Visible setting.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlconjuction()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.conjuction = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "conjuction";
            @__ctrl.Visible = false;

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl1;
            @__ctrl1 = this.__BuildControlchklistsem();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Fills the semester UpdatePanel's content: one table row of four selector groups, in the
        /// order year, semester, Txtcyear and Txtcsem, followed by the hidden conjuction panel.
        /// Each group is a caption label, a read-only text box, a popup extender and its popup
        /// panel. This runs when the UpdatePanel instantiates its template, so fields such as
        /// tbyear and chklstsem remain null until then.
        /// </summary>
        private void __BuildControl__control60(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <tr>\r\n                                                    "));

            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblsem();
            __parser.AddParsedSubObject(@__ctrl1);

            // A run of non-breaking spaces pads the gap between the Year caption and its box, so
            // the two stay on one line with a fixed visual gap.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp\r\n                                    "));

            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltbyear();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            // The extender is placed between its text box and its panel, but it finds both by
            // server ID, so its position in the tree only affects where its own markup is
            // rendered.
            AjaxControlToolkit.PopupControlExtender @__ctrl3;
            @__ctrl3 = this.__BuildControl__control61();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControlpyear();
            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControl__control62();
            __parser.AddParsedSubObject(@__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.__BuildControltbsem();
            __parser.AddParsedSubObject(@__ctrl6);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            AjaxControlToolkit.PopupControlExtender @__ctrl7;
            @__ctrl7 = this.__BuildControl__control63();
            __parser.AddParsedSubObject(@__ctrl7);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.Panel @__ctrl8;
            @__ctrl8 = this.__BuildControlpsem();
            __parser.AddParsedSubObject(@__ctrl8);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControl__control64();
            __parser.AddParsedSubObject(@__ctrl9);

            // The same padding separates the To Date caption from Txtcyear as the Year caption
            // from its box.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp\r\n                                    "));

            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.__BuildControlTxtcyear();
            __parser.AddParsedSubObject(@__ctrl10);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            AjaxControlToolkit.PopupControlExtender @__ctrl11;
            @__ctrl11 = this.__BuildControlPopupControlExtender6();
            __parser.AddParsedSubObject(@__ctrl11);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.__BuildControlPconsem();
            __parser.AddParsedSubObject(@__ctrl12);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControl__control65();
            __parser.AddParsedSubObject(@__ctrl13);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.__BuildControlTxtcsem();
            __parser.AddParsedSubObject(@__ctrl14);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            AjaxControlToolkit.PopupControlExtender @__ctrl15;
            @__ctrl15 = this.__BuildControlPopupControlExtender7();
            __parser.AddParsedSubObject(@__ctrl15);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.Panel @__ctrl16;
            @__ctrl16 = this.__BuildControlpcursem();
            __parser.AddParsedSubObject(@__ctrl16);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            // The conjuction panel comes last in the row and, being hidden, adds no markup until
            // page code shows it.
            System.Web.UI.WebControls.Panel @__ctrl17;
            @__ctrl17 = this.__BuildControlconjuction();
            __parser.AddParsedSubObject(@__ctrl17);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </tr>\r\n                                        "));
        }

        /// <summary>
        /// UpdatePanel with no ID and no explicit triggers. With the default settings its
        /// AutoPostBack children post asynchronously, and the panel refreshes on every asynchronous
        /// postback of the page.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControl__control59()
        {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.TemplateControl = this;
            // CompiledTemplateBuilder wraps __BuildControl__control60 as a template; the delegate
            // runs when the panel instantiates its content, against the panel's content container,
            // not at this point.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control60);
            return @__ctrl;
        }

        /// <summary>
        /// Absolutely positioned, full-width panel holding the central filter area: the hidden date
        /// row, the student panel, the staff department section, the college/department filter, and
        /// a table with the date range, the rank caption and the semester UpdatePanel. Children are
        /// added in that order, which is also the order they render in.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControl__control51()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-left: 0; width: 100%; height: auto; position: absolute");

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            // Plain tags such as center and div are added as literal controls rather than server
            // controls, so page code cannot hide or restyle them individually.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <center>\r\n                        "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp"));

            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllbl_Date();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControlTxtdate();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            AjaxControlToolkit.CalendarExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlCalendarExtender1();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            // The student panel comes from its own builder and renders between the hidden date row
            // and the staff department section.
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControlstudentpanel();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <center>\r\n                                "));

            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllbldept();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            // UpdatePanel2 builds its own content; this method decides only where the panel sits
            // within the staff section.
            System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.__BuildControltxtstafftype();
            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            System.Web.UI.WebControls.CheckBox @__ctrl9;
            @__ctrl9 = this.__BuildControlChkboxstafftype();
            @__parser.AddParsedSubObject(@__ctrl9);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            // Staff type and designation lists follow the staff type caption and text box, so they
            // render in that order within the centred section.
            System.Web.UI.WebControls.CheckBoxList @__ctrl10;
            @__ctrl10 = this.__BuildControlchklststafftype();
            @__parser.AddParsedSubObject(@__ctrl10);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl11;
            @__ctrl11 = this.__BuildControlchklstdesignation();
            @__parser.AddParsedSubObject(@__ctrl11);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </center>\r\n                        "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <center>\r\n                                "));

            // pnefilter is the panel the client checkbox function hides in group mode; keeping its
            // ID unchanged keeps that script working.
            System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.__BuildControlpnefilter();
            @__parser.AddParsedSubObject(@__ctrl12);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </center>\r\n                        "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div>"));
            // The inline left margin of 293 pixels pushes the table right; every date and rank
            // control below goes into its first row and the semester UpdatePanel into its second.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <center>\r\n                                <table align=\"center\" style=\"margin-left:293px\">\r\n                                    <tr>\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControllblmuldate();
            @__parser.AddParsedSubObject(@__ctrl13);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl14);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        &nbsp&nbsp"));

            System.Web.UI.WebControls.TextBox @__ctrl15;
            @__ctrl15 = this.__BuildControltbdate();
            @__parser.AddParsedSubObject(@__ctrl15);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            AjaxControlToolkit.CalendarExtender @__ctrl16;
            @__ctrl16 = this.__BuildControltbdate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl16);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl17);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl18);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        &nbsp&nbsp"));

            System.Web.UI.WebControls.TextBox @__ctrl19;
            @__ctrl19 = this.__BuildControltbcdate();
            @__parser.AddParsedSubObject(@__ctrl19);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            AjaxControlToolkit.CalendarExtender @__ctrl20;
            @__ctrl20 = this.__BuildControltbcdate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl20);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl21);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        &nbsp&nbsp"));

            System.Web.UI.WebControls.TextBox @__ctrl22;
            @__ctrl22 = this.__BuildControltbdatecopy();
            @__parser.AddParsedSubObject(@__ctrl22);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl23);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        &nbsp"));

            System.Web.UI.WebControls.TextBox @__ctrl24;
            @__ctrl24 = this.__BuildControltbtdatecopy();
            @__parser.AddParsedSubObject(@__ctrl24);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl25;
            @__ctrl25 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl25);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl26;
            @__ctrl26 = this.__BuildControllblrank();
            @__parser.AddParsedSubObject(@__ctrl26);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </tr>\r\n                                    <tr>\r\n                                        "));

            // The semester UpdatePanel fills the second table row, so asynchronous updates from
            // its selectors refresh only that row and other panels that update.
            System.Web.UI.UpdatePanel @__ctrl27;
            @__ctrl27 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl27);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </tr>\r\n                                </table>\r\n                            </center>\r\n                        "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </center>\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Values "0" and "1": From - To Rank is preselected, so SelectedValue reads "0" until
        /// Select Rank is picked, which posts and runs rbl_rankfilter_OnSelectedIndexChanged.
        /// </summary>
        private void __BuildControl__control66(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem @__item1 = new System.Web.UI.WebControls.ListItem("From - To Rank", "0");
            @__item1.Selected = true;
            __ctrl.Add(@__item1);
            System.Web.UI.WebControls.ListItem @__item2 = new System.Web.UI.WebControls.ListItem("Select Rank", "1");
            __ctrl.Add(@__item2);
        }

        /// <summary>
        /// Rank mode switch, laid out horizontally; AutoPostBack means a new choice posts
        /// immediately, and the handler runs during that postback.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrbl_rankfilter()
        {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rbl_rankfilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbl_rankfilter";
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rbl_rankfilter_OnSelectedIndexChanged);
            this.__BuildControl__control66(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// From caption before the lower rank box.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblfilerfrom()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblfilerfrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblfilerfrom";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "From";
            return @__ctrl;
        }

        /// <summary>
        /// Lower bound of the rank range, 80 by 20 pixels. It has no AutoPostBack, so its text only
        /// reaches the server when another control posts, and code reading it gets the raw posted
        /// string.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtrankfrom()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtrankfrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtrankfrom";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-left: 0px; height: 20px; width: 80px;");
            return @__ctrl;
        }

        /// <summary>
        /// To caption before the upper rank box; unlike the From caption it also sets
        /// TemplateControl, which changes nothing visible.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblfliterto()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblfliterto = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblfliterto";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "To";
            return @__ctrl;
        }

        /// <summary>
        /// Upper bound of the rank range, built like the lower bound box and likewise read only
        /// when another control posts.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtrankto()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtrankto = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtrankto";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-left: 0px; height: 20px; width: 80px;");
            return @__ctrl;
        }

        /// <summary>
        /// Hidden, read-only face of the rank drop-down, starting with the text ---Select---;
        /// posted text is ignored, so only server code changes it.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtrank()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtrank = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Visible = false;
            @__ctrl.ID = "txtrank";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 20px; width: 80px;");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Dropdown_Txt_Box");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.ReadOnly = true;
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }

        /// <summary>
        /// The extender is hidden too, and a hidden extender is not rendered, so its popup
        /// behaviour does not reach the browser until both it and txtrank are made visible.
        /// </summary>
        private AjaxControlToolkit.PopupControlExtender __BuildControl__control68()
        {
            AjaxControlToolkit.PopupControlExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Visible = false;
            @__ctrl.TargetControlID = "txtrank";
            @__ctrl.PopupControlID = "Prank";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Select-all switch for the rank list; posts on each change and runs
        /// chkrank_CheckedChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchkrank()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkrank = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkrank";
            @__ctrl.Text = "SelectAll";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkrank_CheckedChanged);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Rank choices, 98 pixels wide and empty at start; each change posts and runs
        /// chklsrank_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchklsrank()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklsrank = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklsrank";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklsrank_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Popup body for txtrank; its ID matches the hidden extender's PopupControlID.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPrank()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Prank = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Prank";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchkrank();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlchklsrank();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Type caption before the ddltype list.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllbl_type()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_type = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_type";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "Type";
            return @__ctrl;
        }

        /// <summary>
        /// Four type options. Only Current has a value different from its text, "1"; the others use
        /// their text as value. Because Current is preselected, SelectedValue starts as "1", and
        /// picking History gives "History".
        /// </summary>
        private void __BuildControl__control69(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem @__item1 = new System.Web.UI.WebControls.ListItem("Select", "Select");
            __ctrl.Add(@__item1);
            System.Web.UI.WebControls.ListItem @__item2 = new System.Web.UI.WebControls.ListItem("Current", "1");
            @__item2.Selected = true;
            __ctrl.Add(@__item2);
            System.Web.UI.WebControls.ListItem @__item3 = new System.Web.UI.WebControls.ListItem("Delete", "Delete");
            __ctrl.Add(@__item3);
            System.Web.UI.WebControls.ListItem @__item4 = new System.Web.UI.WebControls.ListItem("History", "History");
            __ctrl.Add(@__item4);
        }

        /// <summary>
        /// AutoPostBack with handler ddltype_SelectedIndexChanged. Because UpdatePanel1 lists
        /// ddltype as a PostBackTrigger, a change posts the whole page rather than updating only
        /// the panel.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlddltype()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddltype = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddltype";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(26D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddltype_SelectedIndexChanged);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control69(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden rank list with no items at start; once shown and filled by page code, a change
        /// posts and runs ddlrank_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlddlrank()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlrank = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlrank";
            @__ctrl.Visible = false;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(26D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlrank_SelectedIndexChanged);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Status caption before ddlstatus.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblstatus()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblstatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblstatus";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "Status";
            return @__ctrl;
        }

        /// <summary>
        /// Three options whose values equal their texts. None is marked selected, so the drop-down
        /// shows its first item, Select, until the user picks another.
        /// </summary>
        private void __BuildControl__control70(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem @__item1 = new System.Web.UI.WebControls.ListItem("Select", "Select");
            __ctrl.Add(@__item1);
            System.Web.UI.WebControls.ListItem @__item2 = new System.Web.UI.WebControls.ListItem("Send", "Send");
            __ctrl.Add(@__item2);
            System.Web.UI.WebControls.ListItem @__item3 = new System.Web.UI.WebControls.ListItem("Not Send", "Not Send");
            __ctrl.Add(@__item3);
        }

        /// <summary>
        /// No AutoPostBack and no handler, so the chosen status reaches the server only when
        /// another control posts the form.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlddlstatus()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlstatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlstatus";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(26D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control70(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Caption reading Group for the ddlbank list.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblbank()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblbank = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblbank";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "Group";
            return @__ctrl;
        }

        /// <summary>
        /// Two options with values "0" and "1"; All Student is preselected, so SelectedValue starts
        /// as "0".
        /// </summary>
        private void __BuildControl__control71(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem @__item1 = new System.Web.UI.WebControls.ListItem("All Student", "0");
            @__item1.Selected = true;
            __ctrl.Add(@__item1);
            System.Web.UI.WebControls.ListItem @__item2 = new System.Web.UI.WebControls.ListItem("Admitted Student", "1");
            __ctrl.Add(@__item2);
        }

        /// <summary>
        /// AutoPostBack posts on each change and runs ddlbank_SelectedIndexChanged; because the
        /// list sits inside UpdatePanel1, that postback is asynchronous.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlddlbank()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlbank = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlbank";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(26D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlbank_SelectedIndexChanged);
            this.__BuildControl__control71(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Content of UpdatePanel1: the hidden rank selector made of txtrank, its hidden extender
        /// and the Prank popup, then a centred line of Type, rank, Status and Group lists. It runs
        /// when UpdatePanel1 instantiates its template, so ddltype and its neighbours are null
        /// before that.
        /// </summary>
        private void __BuildControl__control67(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));

            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtrank();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            AjaxControlToolkit.PopupControlExtender @__ctrl2;
            @__ctrl2 = this.__BuildControl__control68();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.__BuildControlPrank();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <center>\r\n                            "));

            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllbl_type();
            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.__BuildControlddltype();
            __parser.AddParsedSubObject(@__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.DropDownList @__ctrl6;
            @__ctrl6 = this.__BuildControlddlrank();
            __parser.AddParsedSubObject(@__ctrl6);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControllblstatus();
            __parser.AddParsedSubObject(@__ctrl7);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.__BuildControlddlstatus();
            __parser.AddParsedSubObject(@__ctrl8);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControllblbank();
            __parser.AddParsedSubObject(@__ctrl9);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.DropDownList @__ctrl10;
            @__ctrl10 = this.__BuildControlddlbank();
            __parser.AddParsedSubObject(@__ctrl10);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </center>\r\n                    </tr>\r\n                "));
        }

        /// <summary>
        /// The content template is attached first and the trigger collection is then filled by
        /// __BuildControl__control87.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1()
        {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "UpdatePanel1";
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control67);
            this.__BuildControl__control87(@__ctrl.Triggers);
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Adds exactly one trigger to UpdatePanel1.
        /// </summary>
        private void __BuildControl__control87(System.Web.UI.UpdatePanelTriggerCollection @__ctrl)
        {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control88();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Names ddltype by server ID. The UpdatePanel resolves the ID when it sets up its triggers
        /// and throws an InvalidOperationException if no such control is found, so renaming ddltype
        /// requires changing this string too.
        /// </summary>
        private System.Web.UI.PostBackTrigger __BuildControl__control88()
        {
            System.Web.UI.PostBackTrigger @__ctrl;

            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "ddltype";
            return @__ctrl;
        }

        /// <summary>
        /// Server-side div, so page code can show or hide the whole rank filter block through
        /// divrankfilter. It holds a 730-pixel table with the rank mode list and the From and To
        /// boxes, followed by UpdatePanel1.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivrankfilter()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divrankfilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divrankfilter";

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <center>\r\n            <table width=\"730\">\r\n                <tr>\r\n                    <td>\r\n                        "));

            System.Web.UI.WebControls.RadioButtonList @__ctrl1;
            @__ctrl1 = this.__BuildControlrbl_rankfilter();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));

            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblfilerfrom();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp&nbsp\r\n                        "));

            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.__BuildControltxtrankfrom();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblfliterto();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.__BuildControltxtrankto();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            "));

            System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </center>\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Starts ticked, so on a first request the box under the SMS caption is selected. The
        /// caption is literal text in the table cell, not the checkbox's own Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchk_SMS()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chk_SMS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chk_SMS";
            @__ctrl.Checked = true;
            return @__ctrl;
        }

        /// <summary>
        /// Starts ticked under the E-Mail caption, which is likewise literal text beside the box.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchk_Mail()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chk_Mail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chk_Mail";
            @__ctrl.Checked = true;
            return @__ctrl;
        }

        /// <summary>
        /// Ticked but hidden. Because it is not rendered, the browser posts nothing for it, so its
        /// Checked value stays true on every request unless server code changes it.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchk_lib()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chk_lib = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chk_lib";
            @__ctrl.Checked = true;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Message label that is visible but empty at start, so it takes no visible space until
        /// page code writes text into it.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblerrorstudent()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblerrorstudent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblerrorstudent";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = true;
            @__ctrl.Text = "";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: inline-block; color: Black; font-family: Book Antiqua; font-size: medium;\r\n                            font-weight: bold;");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Second message label, hidden at start, so page code must set both Text and Visible
        /// before it shows anything.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblmobileerror()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblmobileerror = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblmobileerror";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            @__ctrl.Text = "";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: inline-block; color: Black; font-family: Book Antiqua; font-size: medium;\r\n                            font-weight: bold;");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Content of an unnamed UpdatePanel holding the two message labels, so text written to
        /// them during an asynchronous postback reaches the browser whenever that panel refreshes.
        /// </summary>
        private void __BuildControl__control73(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));

            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblerrorstudent();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblmobileerror();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tr>\r\n                "));
        }

        /// <summary>
        /// Unnamed UpdatePanel around the message labels; with default settings it refreshes on
        /// every asynchronous postback.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControl__control72()
        {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control73);
            return @__ctrl;
        }

        /// <summary>
        /// Server-side div holding the channel choices in a 730-pixel table, then the message
        /// UpdatePanel; page code can hide the whole block through divrankfilter1.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivrankfilter1()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divrankfilter1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divrankfilter1";

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            // The fixed 57-pixel cell holds the SMS caption and its box, keeping it narrow next to
            // the E-Mail cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <center>\r\n            <table width=\"730\">\r\n                <tr>\r\n                    <td  style=\"width:57px\">\r\n                       \r\n                        SMS\r\n                        "));

            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchk_SMS();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                     </td>\r\n                     <td>\r\n                       E-Mail\r\n                        "));

            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlchk_Mail();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                     </td>\r\n                     <td>\r\n                       "));

            System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.__BuildControlchk_lib();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            "));

            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </center>\r\n        <br />\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Root panel of the page body: the college row, the Student, Staff and Group row with Go
        /// and the hidden group list, then a light blue box holding the central filter panel, and
        /// finally the rank filter and channel blocks. The builders it calls assign most of the
        /// page's fields, so those fields are null until this method has run.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlid11()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.id11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "id11";

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <center>\r\n        <br />\r\n        "));

            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblcollege();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlcollege();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl3;
            @__ctrl3 = this.__BuildControlchkcollegecode();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </center>\r\n    "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <center>\r\n            "));

            System.Web.UI.WebControls.RadioButton @__ctrl4;
            @__ctrl4 = this.__BuildControlrdbtnstudent();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp\r\n            "));

            System.Web.UI.WebControls.RadioButton @__ctrl5;
            @__ctrl5 = this.__BuildControlrdbtnstaff();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp\r\n            "));

            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = this.__BuildControlchksmsgroup();
            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp&nbsp&nbsp&nbsp"));

            // Go sits between the group checkbox and the hidden group panel, matching the elements
            // the client script shows together in group mode.
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Panel @__ctrl8;
            @__ctrl8 = this.__BuildControludtsmsgroup();
            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </center>\r\n    "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div>"));
            // The span draws the light blue, rounded and shadowed box, 800 by 420 pixels, around
            // the central filter panel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <center>\r\n            <span style=\"background-color: lightblue; height: 120%; vertical-align: middle; border: 1px solid Black;\r\n                box-shadow: 5px 5px 10px 1px #999999; border-radius: 15px; width: 800px; height: 420px;\">\r\n                "));

            System.Web.UI.WebControls.Panel @__ctrl9;
            @__ctrl9 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl9);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </span>\r\n        </center>\r\n    "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10;
            @__ctrl10 = this.__BuildControldivrankfilter();
            @__parser.AddParsedSubObject(@__ctrl10);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl11;
            @__ctrl11 = this.__BuildControldivrankfilter1();
            @__parser.AddParsedSubObject(@__ctrl11);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Batch caption for the tbbat drop-down.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblbatch()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblbatch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblbatch";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "Batch";
            return @__ctrl;
        }

        /// <summary>
        /// Read-only face of the batch drop-down; PopupControlExtender2 opens pbat beneath it, and
        /// its text ends up as ---Select--- when the builder returns.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltbbat()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbbat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbbat";
            @__ctrl.Font.Bold = true;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Dropdown_Txt_Box");
            @__ctrl.ReadOnly = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "--Select--";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 20px; width: 80px;");
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }

        /// <summary>
        /// Unlike the other select-all boxes it starts ticked; CheckedChanged compares the posted
        /// state with the saved one, so unticking it is what first raises Chkbatsel_CheckedChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlChkbatsel()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.Chkbatsel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Chkbatsel";
            @__ctrl.Text = "SelectAll";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.Chkbatsel_CheckedChanged);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Batch choices in a smaller font than the other lists, 62 by 37 pixels and empty at
        /// start; each change posts and runs Chkbat_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlChkbat()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.Chkbat = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Chkbat";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Small");
            @__ctrl.AutoPostBack = true;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(62D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.Chkbat_SelectedIndexChanged);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(37D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Popup body for tbbat, taller than the year and semester popups at 200 pixels.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlpbat()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pbat = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pbat";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlChkbatsel();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlChkbat();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }

        /// <summary>
        /// Opens pbat below tbbat. It is added after the panel, unlike the semester row, but lookup
        /// is by ID, so only render position differs.
        /// </summary>
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender2()
        {
            AjaxControlToolkit.PopupControlExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender2";
            @__ctrl.TargetControlID = "tbbat";
            @__ctrl.PopupControlID = "pbat";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Content of UpdatePanel3: the batch face box, its popup panel and its extender. Built
        /// when the panel instantiates its template, so tbbat and Chkbat stay null until then.
        /// </summary>
        private void __BuildControl__control74(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltbbat();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlpbat();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            AjaxControlToolkit.PopupControlExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlPopupControlExtender2();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        /// <summary>
        /// Wraps the batch selector so its AutoPostBack children post asynchronously and refresh
        /// within the panel.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel3()
        {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "UpdatePanel3";
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control74);
            @__ctrl.ID = "UpdatePanel3";
            return @__ctrl;
        }

        /// <summary>
        /// Degree caption; its inline style repeats the typed font settings.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllbldeg()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbldeg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbldeg";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "Degree";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: Book Antiqua; font-size: medium;\r\n                                            font-weight: bold;");
            return @__ctrl;
        }

        /// <summary>
        /// Read-only face of the degree drop-down, 100 pixels wide and starting with ---Select---;
        /// only server code can change its text.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltbdeg()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbdeg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbdeg";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 20px; width: 100px;");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Dropdown_Txt_Box");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.ReadOnly = true;
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }

        /// <summary>
        /// Select-all switch for Chkdeg; starts unticked, posts on each change and runs
        /// Chkdegsel_CheckedChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlChkdegsel()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.Chkdegsel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Chkdegsel";
            @__ctrl.Text = "SelectAll";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.Chkdegsel_CheckedChanged);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Degree choices in a small font, 98 pixels wide and empty at start; each change posts and
        /// runs Chkdeg_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlChkdeg()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.Chkdeg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Chkdeg";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Small");
            @__ctrl.AutoPostBack = true;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.Chkdeg_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Popup body for tbdeg, 200 pixels high; its ID must match PopupControlExtender1's
        /// PopupControlID.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPdeg()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Pdeg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Pdeg";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlChkdegsel();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlChkdeg();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }

        /// <summary>
        /// Opens Pdeg directly below tbdeg, matching both by server ID.
        /// </summary>
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender1()
        {
            AjaxControlToolkit.PopupControlExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender1";
            @__ctrl.TargetControlID = "tbdeg";
            @__ctrl.PopupControlID = "Pdeg";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Content of UpdatePanel4: degree face box, popup panel and extender, built when that
        /// panel instantiates its template.
        /// </summary>
        private void __BuildControl__control75(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltbdeg();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlPdeg();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            AjaxControlToolkit.PopupControlExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlPopupControlExtender1();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        /// <summary>
        /// Wraps the degree selector so its changes post asynchronously rather than reloading the
        /// page.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel4()
        {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "UpdatePanel4";
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control75);
            @__ctrl.ID = "UpdatePanel4";
            return @__ctrl;
        }

        /// <summary>
        /// Branch caption; the inline style and typed properties both set the same black bold
        /// medium font.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblbranch()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblbranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblbranch";
            @__ctrl.Text = "Branch";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: inline-block; color: Black;\r\n                                            font-family: Book Antiqua; font-size: medium; font-weight: bold;");
            return @__ctrl;
        }

        /// <summary>
        /// Read-only face of the branch drop-down, starting with ---Select---. The inline style and
        /// the typed Height and Width both give 20 by 100 pixels, so a size change must update
        /// both.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtbranch()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtbranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtbranch";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: medium; font-weight: bold; height: 20px; width: 100px; font-family: 'Book Antiqua';");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Dropdown_Txt_Box");
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.ReadOnly = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }

        /// <summary>
        /// Select-all switch for chklstbranch; posts on each change and runs
        /// chkbranch_CheckedChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchkbranch()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkbranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkbranch";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkbranch_CheckedChanged);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            return @__ctrl;
        }

        /// <summary>
        /// Branch choices, 58 pixels high and empty at start; each change posts and runs
        /// chklstbranch_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchklstbranch()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklstbranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklstbranch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: 'Book Antiqua'");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(58D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklstbranch_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Unlike the other popup panels it has a white background, a one-pixel solid black border
        /// and ScrollBars.Auto, which renders overflow auto, so a branch list taller than 300
        /// pixels scrolls inside the panel.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlpbranch()
        {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pbranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pbranch";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: 'Book Antiqua'");

            IParserAccessor @__parser;
            @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchkbranch();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlchklstbranch();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }

        /// <summary>
        /// Opens pbranch below txtbranch; stored in PopupControlExtender3 so page code can reach
        /// it.
        /// </summary>
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender3()
        {
            AjaxControlToolkit.PopupControlExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender3";
            @__ctrl.TargetControlID = "txtbranch";
            @__ctrl.PopupControlID = "pbranch";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Content of UpdatePanel5: branch face box, popup panel and extender, built when that
        /// panel instantiates its template.
        /// </summary>
        private void __BuildControl__control76(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtbranch();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlpbranch();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            AjaxControlToolkit.PopupControlExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlPopupControlExtender3();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        /// <summary>
        /// Wraps the branch selector so its changes post asynchronously.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel5()
        {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "UpdatePanel5";
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control76);
            @__ctrl.ID = "UpdatePanel5";
            return @__ctrl;
        }

        /// <summary>
        /// Plain text box with no size or style set here. The client checkbox function clears it
        /// whenever group mode is toggled, so any name typed before the toggle is lost.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtexcelname()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtexcelname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtexcelname";
            return @__ctrl;
        }

        /// <summary>
        /// Starts with no text; the client checkbox function touches it on every group toggle.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblnorec()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblnorec = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblnorec";
            return @__ctrl;
        }

        /// <summary>
        /// Empty at start; the client script touches it on every toggle.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblpages()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblpages = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblpages";
            return @__ctrl;
        }

        /// <summary>
        /// Empty at start; its text is cleared by the client script only when group mode is
        /// switched off.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblvalidation1()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblvalidation1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblvalidation1";
            return @__ctrl;
        }

        /// <summary>
        /// Empty at start; cleared by the client script only when group mode is switched off.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblreel()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblreel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblreel";
            return @__ctrl;
        }

        /// <summary>
        /// Content of UpdatePanel8: the purpose row with its list and the add and delete template
        /// buttons, the fpMsg spread, the template and purpose panels, two divs around the Excel
        /// name box, the error note and status labels, the FpSpread2 and FpSpread1 grids, and
        /// finally an UpdateProgress and a modal popup extender. It runs when UpdatePanel8
        /// instantiates its template, so all these fields are null before then.
        /// </summary>
        private void __BuildControl__control77(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblpurpose1();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlpurpose();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnaddtemplate();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.__BuildControlbtndeletetemplate();
            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));

            FarPoint.Web.Spread.FpSpread @__ctrl5;
            @__ctrl5 = this.__BuildControlfpMsg();
            __parser.AddParsedSubObject(@__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.__BuildControltemplatepanel();
            __parser.AddParsedSubObject(@__ctrl6);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Panel @__ctrl7;
            @__ctrl7 = this.__BuildControlpurposepanel();
            __parser.AddParsedSubObject(@__ctrl7);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8;
            @__ctrl8 = this.__BuildControlDiv7();
            __parser.AddParsedSubObject(@__ctrl8);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.__BuildControltxtexcelname();
            __parser.AddParsedSubObject(@__ctrl9);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10;
            @__ctrl10 = this.__BuildControlDivv1();
            __parser.AddParsedSubObject(@__ctrl10);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.__BuildControlerrnote();
            __parser.AddParsedSubObject(@__ctrl11);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));

            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControllblnorec();
            __parser.AddParsedSubObject(@__ctrl12);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControllblpages();
            __parser.AddParsedSubObject(@__ctrl13);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControllblvalidation1();
            __parser.AddParsedSubObject(@__ctrl14);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.__BuildControllblreel();
            __parser.AddParsedSubObject(@__ctrl15);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            FarPoint.Web.Spread.FpSpread @__ctrl16;
            @__ctrl16 = this.__BuildControlFpSpread2();
            __parser.AddParsedSubObject(@__ctrl16);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));

            FarPoint.Web.Spread.FpSpread @__ctrl17;
            @__ctrl17 = this.__BuildControlFpSpread1();
            __parser.AddParsedSubObject(@__ctrl17);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            // An UpdateProgress shows its content while an asynchronous postback is pending, so it
            // covers the postbacks this panel's controls start.
            System.Web.UI.UpdateProgress @__ctrl18;
            @__ctrl18 = this.__BuildControlupgODDetails();
            __parser.AddParsedSubObject(@__ctrl18);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            AjaxControlToolkit.ModalPopupExtender @__ctrl19;
            @__ctrl19 = this.__BuildControlmPopExtODDetails();
            __parser.AddParsedSubObject(@__ctrl19);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// The content template is attached first and the triggers are then added by
        /// __BuildControl__control89.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel8()
        {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "UpdatePanel8";
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control77);
            this.__BuildControl__control89(@__ctrl.Triggers);
            @__ctrl.ID = "UpdatePanel8";
            return @__ctrl;
        }

        /// <summary>
        /// Registers two PostBackTriggers, so btnxl and FpSpread2 submit the whole page instead of
        /// performing an asynchronous panel update; a full postback lets the server replace the
        /// entire response, which a partial-page update cannot carry.
        /// </summary>
        private void __BuildControl__control89(System.Web.UI.UpdatePanelTriggerCollection @__ctrl)
        {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control90();
            @__ctrl.Add(@__ctrl1);

            System.Web.UI.PostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control91();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Names btnxl by server ID; if no control with that ID is found when triggers are set up,
        /// the UpdatePanel throws an InvalidOperationException.
        /// </summary>
        private System.Web.UI.PostBackTrigger __BuildControl__control90()
        {
            System.Web.UI.PostBackTrigger @__ctrl;

            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnxl";
            return @__ctrl;
        }

        /// <summary>
        /// Names FpSpread2, so postbacks raised by that grid also become full page postbacks.
        /// </summary>
        private System.Web.UI.PostBackTrigger __BuildControl__control91()
        {
            System.Web.UI.PostBackTrigger @__ctrl;

            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "FpSpread2";
            return @__ctrl;
        }

        /// <summary>
        /// Bold label with no text set here, so it renders nothing visible until page code fills
        /// it.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblmsgcredit()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblmsgcredit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblmsgcredit";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Label text is written without HTML encoding, so the two &amp;nbsp; entities render as
        /// two non-breaking spaces that act as a spacer.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel2()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "&nbsp;&nbsp;";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Bold label with no text set here; empty until page code writes to it.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblmsgused()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblmsgused = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblmsgused";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// Heading in the large font size, reading Voice Files.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel8()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Voice Files";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Large");
            return @__ctrl;
        }

        /// <summary>
        /// Caption before the voice file input.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllbluploadvoice()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbluploadvoice = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbluploadvoice";
            @__ctrl.Text = "Voice File";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            return @__ctrl;
        }

        /// <summary>
        /// The client value function clicks this input to open the file picker. The chosen file's
        /// content reaches the server only on a full postback, because asynchronous UpdatePanel
        /// postbacks do not carry file content.
        /// </summary>
        private System.Web.UI.WebControls.FileUpload __BuildControlFileUpload1()
        {
            System.Web.UI.WebControls.FileUpload @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload1";
            return @__ctrl;
        }

        /// <summary>
        /// Click runs btnupload_Click on the page class; for FileUpload1 to hold a file at that
        /// point, the click has to produce a full page postback.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtnupload()
        {
            System.Web.UI.WebControls.Button @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnupload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnupload";
            @__ctrl.Text = "Upload";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("Medium");
            @__ctrl.Click += new System.EventHandler(this.btnupload_Click);
            return @__ctrl;
        }
        #endregion
    }
}
