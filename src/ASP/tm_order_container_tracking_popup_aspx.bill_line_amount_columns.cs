/*
 * Builds part of the grid on an order container-tracking popup page: the edit template for the
 * "rate" column, and a row of data columns for remarks, delete, rate type, amounts, exchange rate,
 * surcharge, entry mode and three hidden fields. Each column builder creates the column and sets
 * its field name, caption, VisibleIndex and width. It then passes the column's editor properties
 * to small helpers that set style and client-side key events. The rate edit template is put
 * together by __BuildControl__control593, which appends seven controls in a fixed order. The
 * literal HTML pieces among them open and close table, row, cell and anchor tags across separate
 * controls, so reordering or dropping any one of them leaves the markup unbalanced.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class tm_order_container_tracking_popup_aspx : ZalvoNia.tm_order.container_tracking_popup, System.Web.IHttpHandler
    {
        /// <summary>
        /// Returns static markup that closes the cell holding the combo box and opens a nested
        /// borderless table whose first cell receives the txt_rate box. The inner table's tags stay
        /// open until the literal from __BuildControl__control602.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control597() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td style=""margin-left: 0px"">
                                                        <table style=""margin-top: 0px; margin-bottom: 0px; border: none; padding-top: 0em; padding-bottom: 0em"">
                                                            <tr style=""margin-top: 0px; margin-bottom: 0px; border: none; padding-top: 0em; padding-bottom: 0em"">
                                                                <td style=""margin-top: 0px; margin-bottom: 0px; border: none; padding-top: 0em; padding-bottom: 0em"">
                                                                    ");
            // Setting TemplateControl to this page lets the control resolve relative paths and
            // page-level members against this page.
            @__ctrl.TemplateControl = this;
            // The five-slot array goes to __PageInspector_SetTraceData. Slot 1 is never filled and
            // stays null. Slot 4 is true for the two plain literal builders in this file and false
            // for the server-control builders.
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 169696;
            __pageInspectorData[3] = 704;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wires txt_rate's browser events. KeyDown passes the raw key code to the page script
        /// ProcessKeyDown, the same handler string every text editor in this file uses. KeyUp names
        /// the client function checkDec, which this file also attaches to exchange_rate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control599(global::DevExpress.Web.ASPxEditors.TextBoxClientSideEvents @__ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)@__ctrl).KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)@__ctrl).KeyUp = @"checkDec";
        }
        
        /// <summary>
        /// Builds the rate entry box. Its pale yellow background (255, 239, 151) is the same colour
        /// given to the editable surcharge_code combo, and the read-only amount columns use
        /// ApplyReadOnlyStyle instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControl__control598() {
            DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            ((System.Web.UI.Control)@__ctrl).TemplateControl = this;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)@__ctrl).ApplyStyleSheetThemeInternal();
            ((System.Web.UI.Control)@__ctrl).ID = "txt_rate";
            ((DevExpress.Web.ASPxEditors.ASPxEdit)@__ctrl).AutoPostBack = false;
            ((System.Web.UI.WebControls.WebControl)@__ctrl).BackColor = System.Drawing.Color.FromArgb(255, 239, 151);
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Height = new System.Web.UI.WebControls.Unit(17D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)@__ctrl).ClientEnabled = true;
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)@__ctrl).Theme = "Aqua";
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)@__ctrl).ClientInstanceName = "txt_rate";
            // Client events are set before the Init handler is attached, so txt_rate_Init sees a
            // fully configured control when Init fires.
            this.__BuildControl__control599(@__ctrl.ClientSideEvents);
            ((System.Web.UI.Control)@__ctrl).Init += new System.EventHandler(this.txt_rate_Init);
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 170400;
            __pageInspectorData[3] = 463;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// A DataBoundLiteralControl built with (2, 1) holds two static strings and one bound slot,
        /// and renders them as static 0, bound 0, static 1. Here that yields an anchor opening tag
        /// whose onclick calls link_OnClick with the row's visible index in quotes. For example,
        /// row 3 gives onclick="link_OnClick('3')".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control600() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr style=\"margin-top: 0px; margin-bottom: 0px; border: none; padding-top: 0em; padding-bottom: 0em" +
                    "\">\r\n                                                                <td style=\"margin-top: 0px; margin-bottom: 0px; border: none; padding-top: 0em; padding-bottom: 0em" +
                    "\">\r\n                                                                    <a onclick=\"link_OnClick(\'");
            @__ctrl.SetStaticString(1, @"')"">
                                                                        ");
            // The bound slot stays empty until DataBinding runs __DataBind__control600. If the
            // template is never data-bound, the anchor renders as link_OnClick('').
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control600);
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 170863;
            __pageInspectorData[3] = 593;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the anchor's bound slot with the visible index of the grid row being edited.
        /// BindingContainer is cast to GridViewEditItemTemplateContainer, so this handler only
        /// works while the control sits inside an ASPxGridView edit item template. Anywhere else
        /// the cast throws InvalidCastException.
        /// </summary>
        public void __DataBind__control600(object sender, System.EventArgs e) {
            if (true) {
                System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
                DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer Container;
                Container = ((DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(@__ctrl.BindingContainer));
                // The integer index is formatted with the current culture. Ordinary indices such
                // as 0 or 12 come out as plain digits, which is what the quoted JavaScript
                // argument expects.
                @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.VisibleIndex, System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        /// <summary>
        /// Builds lbl_link2, the text shown inside the anchor. It is styled to look like a
        /// hyperlink: blue, underlined, with a pointer cursor. ClientVisible false renders it
        /// hidden in the browser, so it only appears if client script shows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control601() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            ((System.Web.UI.Control)@__ctrl).TemplateControl = this;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)@__ctrl).ApplyStyleSheetThemeInternal();
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Font.Underline = true;
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.Control)@__ctrl).ID = "lbl_link2";
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)@__ctrl).ClientVisible = false;
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)@__ctrl).ClientInstanceName = "lbl_link2";
            ((System.Web.UI.WebControls.WebControl)@__ctrl).ForeColor = System.Drawing.Color.Blue;
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)@__ctrl).Cursor = "pointer";
            ((System.Web.UI.WebControls.Style)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).DisabledStyle)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Web.ASPxClasses.AppearanceStyleBase)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).DisabledStyle)).Cursor = "default";
            ((System.Web.UI.WebControls.Style)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).DisabledStyle)).Font.Underline = false;
            ((System.Web.UI.Control)@__ctrl).DataBinding += new System.EventHandler(this.__DataBinding__control601);
            ((System.Web.UI.Control)@__ctrl).Init += new System.EventHandler(this.lbl_link2_Init);
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 171534;
            __pageInspectorData[3] = 525;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label text to GetRate applied to the row's rate_type value. this.Eval reads
        /// from the data item currently being bound, so this must run during the grid row's data
        /// binding.
        /// </summary>
        public void __DataBinding__control601(object sender, System.EventArgs e) {
            if (true) {
                DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl = ((DevExpress.Web.ASPxEditors.ASPxLabel)(sender));
                DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer Container;
                Container = ((DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).BindingContainer));
                // A null rate_type is replaced with an empty string before GetRate sees it. A
                // DBNull value is not null and is passed through unchanged. Eval is called twice
                // for non-null values. The result is converted to text with the current culture.
                @__ctrl.Text = System.Convert.ToString(this.GetRate(this.Eval("rate_type") == null ? "" : this.Eval("rate_type")), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Returns the closing markup for the template. It closes the anchor, the inner cell, row
        /// and table opened by the earlier literals, and then one more enclosing cell, row and
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control602() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </a>
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </td>

                                                </tr>
                                            </table>
                                        ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 172059;
            __pageInspectorData[3] = 490;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a rate edit-template instance. Each child is built by its own method and appended
        /// in document order: opening HTML, the combo box from __BuildControl__control595, HTML,
        /// txt_rate, the data-bound anchor start, lbl_link2, and the closing HTML. Render order
        /// follows this append order exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control593(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control594();
            // AddParsedSubObject through IParserAccessor adds each child to the container's
            // control collection as the page parser would. Literal text and server controls
            // therefore end up interleaved in one sequence.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl2;
            __ctrl2 = this.__BuildControl__control595();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control597();
            @__parser.AddParsedSubObject(__ctrl3);
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl4;
            __ctrl4 = this.__BuildControl__control598();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.DataBoundLiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control600();
            @__parser.AddParsedSubObject(__ctrl5);
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl6;
            __ctrl6 = this.__BuildControl__control601();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control602();
            @__parser.AddParsedSubObject(__ctrl7);
        }
        
        /// <summary>
        /// Builds the rate column. It has no FieldName, so it is identified only by its Name,
        /// "rate", and shows its content purely through templates. Display mode uses the
        /// __BuildControl__control587 template and edit mode uses the template filled by
        /// __BuildControl__control593.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control586() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control587);
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control593, null);
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Name = "rate";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).VisibleIndex = 6;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Width = new System.Web.UI.WebControls.Unit(155D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the remarks memo editor a fixed height of 100 pixels in edit mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control604(global::DevExpress.Web.ASPxEditors.MemoProperties @__ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditProperties)@__ctrl).Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the remarks column as a memo editor bound to the remarks field. It is not marked
        /// ReadOnly, so it stays editable alongside rate and surcharge_code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataMemoColumn __BuildControl__control603() {
            DevExpress.Web.ASPxGridView.GridViewDataMemoColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataMemoColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "remarks";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).VisibleIndex = 7;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Caption = "remarks";
            this.__BuildControl__control604(@__ctrl.PropertiesMemoEdit);
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the delete button image at the shared delete icon, a path relative to this page's
        /// folder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control607(DevExpress.Web.ASPxClasses.ImageProperties @__ctrl) {
            ((DevExpress.Web.ASPxClasses.ImagePropertiesBase)@__ctrl).Url = "../images/img_delete.png";
        }
        
        /// <summary>
        /// Configures the command column's delete button as a visible image button with the text
        /// "Delete".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control606(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            @__ctrl.Visible = true;
            @__ctrl.Text = "Delete";
            ((DevExpress.Web.ASPxClasses.ImagePropertiesBase)(@__ctrl.Image)).Url = "../images/img_delete.png";
            this.__BuildControl__control607(@__ctrl.Image);
        }
        
        /// <summary>
        /// Builds a narrow, 30 pixel command column at VisibleIndex 8. ButtonType Image makes its
        /// commands render as images rather than links or buttons, and only the delete button is
        /// configured.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewCommandColumn __BuildControl__control605() {
            DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewCommandColumn();
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).VisibleIndex = 8;
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Name = "delete";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control606(@__ctrl.DeleteButton);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a column bound to rate_type with zero pixel width and no VisibleIndex. The same
        /// field is read through Eval to fill lbl_link2 in the rate edit template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control608() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "rate_type";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Caption = "rate_type";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Width = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Each amount column routes its editor style through ApplyReadOnlyStyle, so the read-only
        /// look for all of them is controlled in one method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control611(DevExpress.Web.ASPxEditors.EditStyleBase @__ctrl) {
            ApplyReadOnlyStyle(@__ctrl);
        }
        
        /// <summary>
        /// Gives the net_amount editor the shared ProcessKeyDown key handler, the same one the
        /// editable fields use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control612(global::DevExpress.Web.ASPxEditors.TextBoxClientSideEvents @__ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)@__ctrl).KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
        }
        
        /// <summary>
        /// Applies the read-only style first and then the client events to the net_amount editor
        /// properties. The two calls touch separate objects, so their order is not significant.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control610(global::DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            this.__BuildControl__control611(((DevExpress.Web.ASPxEditors.EditPropertiesBase)(@__ctrl)).Style);
            this.__BuildControl__control612(@__ctrl.ClientSideEvents);
        }
        
        /// <summary>
        /// Builds the read-only net_amount column at VisibleIndex 10. Like tax_amount, tot_amount,
        /// orig_net_amount, exchange_rate and surcharge_amount, it combines ReadOnly with
        /// ApplyReadOnlyStyle and the ProcessKeyDown handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control609() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "net_amount";
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).ReadOnly = true;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).VisibleIndex = 10;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Caption = "net_amount";
            this.__BuildControl__control610(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control615(DevExpress.Web.ASPxEditors.EditStyleBase @__ctrl) {
            ApplyReadOnlyStyle(@__ctrl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control616(global::DevExpress.Web.ASPxEditors.TextBoxClientSideEvents @__ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)@__ctrl).KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control614(global::DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            this.__BuildControl__control615(((DevExpress.Web.ASPxEditors.EditPropertiesBase)(@__ctrl)).Style);
            this.__BuildControl__control616(@__ctrl.ClientSideEvents);
        }
        
        /// <summary>
        /// Builds the read-only tax_amount column at VisibleIndex 11, configured through
        /// __BuildControl__control614.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control613() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "tax_amount";
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).ReadOnly = true;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).VisibleIndex = 11;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Caption = "tax_amount";
            this.__BuildControl__control614(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control619(DevExpress.Web.ASPxEditors.EditStyleBase @__ctrl) {
            ApplyReadOnlyStyle(@__ctrl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control620(global::DevExpress.Web.ASPxEditors.TextBoxClientSideEvents @__ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)@__ctrl).KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control618(global::DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            this.__BuildControl__control619(((DevExpress.Web.ASPxEditors.EditPropertiesBase)(@__ctrl)).Style);
            this.__BuildControl__control620(@__ctrl.ClientSideEvents);
        }
        
        /// <summary>
        /// Builds the read-only tot_amount column at VisibleIndex 12, configured through
        /// __BuildControl__control618.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control617() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "tot_amount";
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).ReadOnly = true;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).VisibleIndex = 12;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Caption = "tot_amount";
            this.__BuildControl__control618(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control623(DevExpress.Web.ASPxEditors.EditStyleBase @__ctrl) {
            ApplyReadOnlyStyle(@__ctrl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control624(global::DevExpress.Web.ASPxEditors.TextBoxClientSideEvents @__ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)@__ctrl).KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control622(global::DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            this.__BuildControl__control623(((DevExpress.Web.ASPxEditors.EditPropertiesBase)(@__ctrl)).Style);
            this.__BuildControl__control624(@__ctrl.ClientSideEvents);
        }
        
        /// <summary>
        /// Builds the read-only orig_net_amount column at VisibleIndex 13, configured through
        /// __BuildControl__control622.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control621() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "orig_net_amount";
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).ReadOnly = true;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).VisibleIndex = 13;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Caption = "orig_net_amount";
            this.__BuildControl__control622(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control627(DevExpress.Web.ASPxEditors.EditStyleBase @__ctrl) {
            ApplyReadOnlyStyle(@__ctrl);
        }
        
        /// <summary>
        /// Besides the shared KeyDown handler, exchange_rate also names checkDec for KeyUp. It is
        /// the only read-only column in this file with that handler, which it shares with txt_rate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control628(global::DevExpress.Web.ASPxEditors.TextBoxClientSideEvents @__ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)@__ctrl).KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)@__ctrl).KeyUp = @"checkDec";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control626(global::DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            this.__BuildControl__control627(((DevExpress.Web.ASPxEditors.EditPropertiesBase)(@__ctrl)).Style);
            this.__BuildControl__control628(@__ctrl.ClientSideEvents);
        }
        
        /// <summary>
        /// Builds the read-only exchange_rate column at VisibleIndex 14. No width is set, so it
        /// takes the grid's default column sizing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control625() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "exchange_rate";
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).ReadOnly = true;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).VisibleIndex = 14;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Caption = "exchange_rate";
            this.__BuildControl__control626(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the surcharge_code combo's background to the same yellow as txt_rate, in place of
        /// ApplyReadOnlyStyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control631(DevExpress.Web.ASPxEditors.EditStyleBase @__ctrl) {
            ((System.Web.UI.WebControls.Style)@__ctrl).BackColor = System.Drawing.Color.FromArgb(255, 239, 151);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control632(DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents @__ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)@__ctrl).KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
        }
        
        /// <summary>
        /// Configures the surcharge_code drop-down. Text and value both come from the
        /// surcharge_code field, so the displayed text and the stored value are the same string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control630(DevExpress.Web.ASPxEditors.ComboBoxProperties @__ctrl) {
            @__ctrl.TextField = "surcharge_code";
            @__ctrl.ValueField = "surcharge_code";
            // DataSourceID names a data source control on the page by its ID,
            // "sql_surcharge_code". Renaming that control without updating this string breaks the
            // list.
            @__ctrl.DataSourceID = "sql_surcharge_code";
            // Callback mode lets the combo box fetch list items from the server on demand instead
            // of rendering the whole list into the page at once.
            @__ctrl.EnableCallbackMode = true;
            this.__BuildControl__control631(((DevExpress.Web.ASPxEditors.EditPropertiesBase)(@__ctrl)).Style);
            this.__BuildControl__control632(@__ctrl.ClientSideEvents);
        }
        
        /// <summary>
        /// Builds the editable surcharge_code combo column at VisibleIndex 15 with a width of 100
        /// pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn __BuildControl__control629() {
            DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "surcharge_code";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Caption = "surcharge_code";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).VisibleIndex = 15;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            // Unlike the amount columns around it, surcharge_code is not read-only. Its
            // yellow style marks it for user entry.
            this.__BuildControl__control630(@__ctrl.PropertiesComboBox);
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies the shared read-only style to the surcharge_amount editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control635(DevExpress.Web.ASPxEditors.EditStyleBase @__ctrl) {
            ApplyReadOnlyStyle(@__ctrl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control636(global::DevExpress.Web.ASPxEditors.TextBoxClientSideEvents @__ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)@__ctrl).KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
        }
        
        /// <summary>
        /// Sets up the surcharge_amount editor: read-only style, then the shared ProcessKeyDown
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control634(global::DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            this.__BuildControl__control635(((DevExpress.Web.ASPxEditors.EditPropertiesBase)(@__ctrl)).Style);
            this.__BuildControl__control636(@__ctrl.ClientSideEvents);
        }
        
        /// <summary>
        /// Builds the read-only surcharge_amount column at VisibleIndex 16, 125 pixels wide, placed
        /// right after the surcharge code that sits beside it in the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control633() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "surcharge_amount";
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).ReadOnly = true;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).VisibleIndex = 16;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Caption = "surcharge_amount";
            this.__BuildControl__control634(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a 20 pixel read-only column for entry_mode with the short caption "EM". Unlike
        /// the amount columns, it gets neither ApplyReadOnlyStyle nor a key handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control637() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "entry_mode";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).VisibleIndex = 17;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Caption = "EM";
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).ReadOnly = true;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines a column bound to status_code with Visible false, so it is kept in the grid's
        /// column set but not rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control638() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "status_code";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines a hidden column bound to charge_by. It has no caption or index and is not
        /// rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control639() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "charge_by";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines a hidden column bound to contract_d_id. A caption is set but never shown,
        /// because Visible is false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control640() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)@__ctrl).FieldName = "contract_d_id";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Visible = false;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)@__ctrl).Caption = "contract_d_id";
            return @__ctrl;
        }
    }
}
