/*
 * Builds the control tree of the Message Center content page on top of MessageSenderReport, then
 * hands each request to the page framework. FrameworkInitialize sets the string resource and calls
 * __BuildControlTree, which names the master page and registers the head and MainContent content
 * templates. When the MainContent template is instantiated, its builder calls one builder per
 * top-level control in render order, and each container builder calls its children's builders in
 * turn. Every builder that keeps a control in a field assigns the field right after creating the
 * control. The voice section, the student pop-up and the alert overlay all start with Visible
 * false.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    using FarPoint.Web.Spread;
    
    
    public partial class smsmod_messagesenderreport_aspx : global::MessageSenderReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the upload link. The field is set before any property, so the page field, the
        /// configured control and the one added to panelvoice are the same instance.
        /// ApplyStyleSheetSkin runs first so the theme's stylesheet skin is applied before the
        /// font, colour and text set below, which take precedence over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnk_upload() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnk_upload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnk_upload";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Text = "Upload Voice file";
            // Visible false on the server means the link is not rendered at all, not merely hidden
            // by CSS, until Visible is set to true.
            @__ctrl.Visible = false;
            // The client script calls value with the link element and then returns false, which
            // cancels the link's own postback, so clicking it raises no server event.
            @__ctrl.OnClientClick = "value(this);return false";
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the background object for the command bar set up in __BuildControl__control81;
        /// each call returns a new instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.Background __BuildControl__control82() {
            FarPoint.Web.Spread.Background @__ctrl;
            @__ctrl = new FarPoint.Web.Spread.Background();
            @__ctrl.BackgroundImageUrl = "SPREADCLIENTPATH:/img/cbbg.gif";
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures the command bar object the spread already owns, in place rather than
        /// replacing it: system control colour, push-style buttons and the image background from
        /// __BuildControl__control82.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(FarPoint.Web.Spread.CommandBarInfo __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.Control;
            __ctrl.ButtonType = FarPoint.Web.Spread.ButtonType.PushButton;
            FarPoint.Web.Spread.Background __ctrl1 = this.__BuildControl__control82();
            __ctrl.Background = __ctrl1;
        }
        
        /// <summary>
        /// Turns off the five font flags (bold, italic, overline, strikeout, underline) on the
        /// pager object owned by the spread, which __BuildControlFpspreadvoice passes in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control83(FarPoint.Web.Spread.PagerInfo __ctrl) {
            __ctrl.Font.Bold = false;
            __ctrl.Font.Italic = false;
            __ctrl.Font.Overline = false;
            __ctrl.Font.Strikeout = false;
            __ctrl.Font.Underline = false;
        }
        
        /// <summary>
        /// Same five font flags as the pager, turned off on the spread's hierarchy bar object
        /// passed in by __BuildControlFpspreadvoice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control84(FarPoint.Web.Spread.HierBarInfo __ctrl) {
            __ctrl.Font.Bold = false;
            __ctrl.Font.Italic = false;
            __ctrl.Font.Overline = false;
            __ctrl.Font.Strikeout = false;
            __ctrl.Font.Underline = false;
        }
        
        /// <summary>
        /// Builds the one sheet that __BuildControl__control85 adds to the spread, named Sheet1,
        /// with AutoPostBack on, EditTemplateColumnCount set to 2 and white selection text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.SheetView __BuildControl__control86() {
            FarPoint.Web.Spread.SheetView @__ctrl;
            @__ctrl = new FarPoint.Web.Spread.SheetView();
            @__ctrl.SheetName = "Sheet1";
            @__ctrl.EditTemplateColumnCount = 2;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectionForeColor = System.Drawing.Color.White;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds exactly one sheet to the spread's existing collection, so Sheet1 sits at index 0
        /// unless more sheets are added later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control85(FarPoint.Web.Spread.SheetViewCollection __ctrl) {
            FarPoint.Web.Spread.SheetView __ctrl1 = this.__BuildControl__control86();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the spread grid held in Fpspreadvoice, 1000 by 250 pixels with a one-pixel solid
        /// black border. Base properties are set through casts to Control and WebControl, then the
        /// command bar, pager, hierarchy bar and sheet collection are configured by their own
        /// builders. Last, UpdateCommand is routed to Fpspreadvoice_Updatecommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.FpSpread __BuildControlFpspreadvoice() {
            FarPoint.Web.Spread.FpSpread @__ctrl;
            @__ctrl = new FarPoint.Web.Spread.FpSpread();
            this.Fpspreadvoice = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "Fpspreadvoice";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).BorderColor = System.Drawing.Color.Black;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(1000, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowHeaderSelection = false;
            this.__BuildControl__control81(@__ctrl.CommandBar);
            this.__BuildControl__control83(@__ctrl.Pager);
            this.__BuildControl__control84(@__ctrl.HierBar);
            this.__BuildControl__control85(@__ctrl.Sheets);
            // Each request builds a new spread, so this subscription is made once per page
            // instance and does not pile up across postbacks.
            @__ctrl.UpdateCommand += new FarPoint.Web.Spread.SpreadCommandEventHandler(this.Fpspreadvoice_Updatecommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Delete button; its style string is written as a raw attribute, line break
        /// and indentation included, and clicks post back to btndelete_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtndelete() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btndelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btndelete";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: Book Antiqua; font-size: medium;\r\n                        font-we" +
                    "ight: bold;");
            @__ctrl.Text = "Delete";
            @__ctrl.Click += new System.EventHandler(this.btndelete_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a button with empty text and zero opacity: it keeps its place in the layout and
        /// is still clickable, but is not seen. No server Click handler is attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "opacity: 0;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the voice section's red, bold error label, hidden and with empty text, so
        /// nothing shows until both Text and Visible are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblerrorvoice() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblerrorvoice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblerrorvoice";
            @__ctrl.Text = "";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("font-family", "Book Antiqua");
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("font-weight", " bold");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the voice section panel. Children go in render order: Label8, lbluploadvoice, the
        /// file picker, the upload button, the upload link, the spread grid, the Delete button, the
        /// invisible button and the error label, with literal markup between them. Because the
        /// panel starts hidden, none of them render until panelvoice.Visible is true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelvoice() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelvoice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelvoice";
            @__ctrl.Visible = false;
            // AddParsedSubObject appends to the panel's Controls collection in call order, so the
            // order of these calls is the on-page order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel8();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n  " +
                        "                  "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllbluploadvoice();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n          " +
                        "          "));
            System.Web.UI.WebControls.FileUpload __ctrl3 = this.__BuildControlFileUpload1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl4 = this.__BuildControlbtnupload();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n          " +
                        "          "));
            System.Web.UI.WebControls.LinkButton __ctrl5 = this.__BuildControllnk_upload();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n  " +
                        "                  "));
            FarPoint.Web.Spread.FpSpread __ctrl6 = this.__BuildControlFpspreadvoice();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    \r\n   " +
                        "                 &nbsp;&nbsp;\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl7 = this.__BuildControlbtndelete();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl8 = this.__BuildControlButton1();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControllblerrorvoice();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Div5, a centered div around panelvoice. Div5 also starts hidden, so the voice
        /// section shows only when both Div5 and panelvoice are visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv5() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "maindivstyle");
            @__ctrl.ID = "Div5";
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: center;\r\n            font-family: MS Sans Serif; font-size: Small; fo" +
                    "nt-weight: bold");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <center>\r\n                "));
            System.Web.UI.WebControls.Panel __ctrl1 = this.__BuildControlpanelvoice();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </center>\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Send button. It sits outside the hidden sections and is visible by default.
        /// Clicks post back to btnsend_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnsend() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnsend = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnsend";
            @__ctrl.Text = "Send";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: Book Antiqua;\r\n                font-size: medium; font-weigh" +
                    "t: bold;");
            @__ctrl.Click += new System.EventHandler(this.btnsend_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the close image of the student pop-up, absolutely positioned through fixed
        /// margins in its style attribute; clicks post back to imgcolumn_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgcolumn() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgcolumn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgcolumn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/images/close.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px; width: 30px; position: absolute; margin-top: 90px; margi" +
                    "n-left: 456px;");
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgcolumn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the inner box of the student pop-up: a white div with a #0CA6CA border, a green
        /// Student Details caption and an empty nested div, all static markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div1 = @__ctrl;
            @__ctrl.ID = "Div1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "table");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: White; height: 520px;\r\n                            width: 9" +
                    "50px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 1" +
                    "0px;\r\n                            border-radius: 10px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            <" +
                        "span style=\"font-size: larger; color: Green; font-weight: bold;\">Student Deta" +
                        "ils</span>\r\n                            <div>\r\n                            </div>\r\n " +
                        "                       "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the full-size wrapper inside popstud holding the close image and, centered under
        /// it, Div1; z-index 1000 lifts it above positioned content with a lower stacking order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpopstuds() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popstuds = @__ctrl;
            @__ctrl.ID = "popstuds";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 100%; z-index: 1000; width: 100%;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlimgcolumn();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    <center>\r\n" +
                        "                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlDiv1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </center>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the student pop-up panel, hidden at start. Its background is FromArgb(12, 166,
        /// 202), which is hex 0C A6 CA, the same colour as the #0CA6CA borders of Div1 and pnl2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpopstud() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.popstud = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "popstud";
            @__ctrl.Visible = false;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 300px; width: 930px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlpopstuds();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the alert message label inside pnl2; it starts empty, so the alert shows no text
        /// until Text is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_alert() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_alert = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_alert";
            @__ctrl.Text = "";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: Red;");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Ok button of the alert box; clicks post back to btn_alertclose_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtn_alertclose() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_alertclose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_alertclose";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: Book Antiqua; font-size: medium;\r\n                        font-we" +
                    "ight: bold;");
            @__ctrl.Text = "Ok";
            @__ctrl.Click += new System.EventHandler(this.btn_alertclose_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the alert box. The markup around lbl_alert and btn_alertclose comes from the
        /// page's string resource via CreateResourceBasedLiteralControl, so that resource must be
        /// registered, as FrameworkInitialize does, before this builder runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpnl2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.pnl2 = @__ctrl;
            @__ctrl.ID = "pnl2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "table");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: White; height: 120px;\r\n                                    " +
                    "            width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0" +
                    "CA6CA; margin-top: 200px;\r\n                                                borde" +
                    "r-radius: 10px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4236, 363, true));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbl_alert();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4599, 402, true));
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtn_alertclose();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5001, 521, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the alert overlay: a hidden div placed absolutely at the top left, full width and
        /// 100em tall, with a translucent tint and z-index 1000 so it covers the page behind pnl2.
        /// pnl2 has no Visible setting of its own, so imgAlert.Visible alone decides whether the
        /// alert shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgAlert() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgAlert = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imgAlert";
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 100em; z-index: 1000;\r\n                                        "
                    + "width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:" +
                    " 0;\r\n                                        left: 0px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <center>\r\n            " +
                        "                                "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlpnl2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </center>\r\n        " +
                        "                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the MainContent placeholder. The ScriptManager is added before UpdatePanel8 and
        /// the other partial-update controls further down, because a ScriptManager must come before
        /// any control that needs it in the tree. After it come the Message Center heading and the
        /// rest of the controls in render order, ending with the alert overlay.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5522, 306, true));
            System.Web.UI.ScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <center>\r\n        <span class=\"fontstyleh" +
                        "eader\" style=\"color: Green;\">Message Center</span><br />\r\n    </center>\r\n    <" +
                        "center>\r\n        "));
            System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlid11();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3 = this.__BuildControlPanel2();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <br />\r\n        "));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblerrsri();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <br />\r\n        <br />\r\n        "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControlerrmsg();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControlnorecordlbl();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllblsendmail();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.UpdatePanel __ctrl8 = this.__BuildControlUpdatePanel8();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <br />\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl9 = this.__BuildControlDiv5();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <br />\r\n        <center>\r\n     " +
                        "       "));
            System.Web.UI.WebControls.Button __ctrl10 = this.__BuildControlbtnsend();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </center>\r\n        <center>\r\n       " +
                        "     "));
            System.Web.UI.WebControls.Panel __ctrl11 = this.__BuildControlpopstud();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </center>\r\n    </center>\r\n    \r\n    <center>\r" +
                        "\n                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl12 = this.__BuildControlimgAlert();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </center>\r\n"));
        }
        
        /// <summary>
        /// Sets page options and registers the content templates. The names head and MainContent
        /// must match ContentPlaceHolder IDs in SMSSubSiteMaster.master, or the page fails to load.
        /// With EnableEventValidation false, posted values are not checked against those registered
        /// during rendering; scroll position is kept across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(smsmod_messagesenderreport_aspx __ctrl) {
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/smsmod/SMSSubSiteMaster.master";
            __ctrl.EnableEventValidation = false;
            __ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture is called here, inside FrameworkInitialize, before the page runs
            // its lifecycle events.
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            // Only whitespace is added to the page itself; on a content page everything visible
            // arrives through the registered templates.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The string resource pointer is set before __BuildControlTree because the resource-based
        /// literals in pnl2 and Content2 read from it. The file dependencies are then recorded for
        /// the page, and ValidateInput marks the form, query string and cookies so that they are
        /// checked when they are read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(smsmod_messagesenderreport_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(smsmod_messagesenderreport_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that the page framework uses to identify this page type, for
        /// example in view state; it must stay the same between requests for posted-back state to
        /// be accepted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1799100990;
        }
        
        /// <summary>
        /// Delegates to the base page, which runs the whole page lifecycle for the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
