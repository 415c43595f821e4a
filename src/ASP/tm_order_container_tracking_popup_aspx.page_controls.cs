/*
 * Builds part of the container tracking popup's server control tree: literal HTML fragments, the
 * head content, a trailer combo box that loads its items on demand, header labels and text boxes
 * made by two shared helpers, a Save button, a tab control whose Billing tab holds the bill
 * header, grid, totals and data sources, a connection-only data source and a callback control.
 * Builders that create a named control store it in the page field of the same name before
 * configuring it, so the page's event handlers can reach it later in the request. Where a
 * control's children are added in sequence, that sequence is their render order. Several fragment
 * builders return another builder's result, and each call creates a new LiteralControl, so the
 * same markup can be placed at several points in the tree.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    public partial class tm_order_container_tracking_popup_aspx : global::ZalvoNia.tm_order.container_tracking_popup, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            // Opens the document before the head: leading line breaks, the doctype and the html
            // element with the XHTML namespace.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// The head's style and script are the content block of the page's .aspx file, read when
        /// the tree is built so the two never differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            // The page's own .aspx file is mapped to a physical path and read in full each time
            // the tree is built, so edits to that file's content block show up on the next build.
            string text = System.IO.File.ReadAllText(this.MapPath(this.AppRelativeVirtualPath));
            // The text starts just after the first '>' that follows the first "<asp:Content"; for
            // "<asp:Content ID=\"a\">BODY</asp:Content>" that is the index of 'B'. The file must
            // contain "<asp:Content" and a '>' after it for this index to be found.
            int start = text.IndexOf('>', text.IndexOf("<asp:Content", StringComparison.Ordinal)) + 1;
            // Taking the last closing tag means that, with several content blocks, everything from
            // the first block's body to the end of the last block is kept, including the markup
            // between blocks.
            int end = text.LastIndexOf("</asp:Content>", StringComparison.Ordinal);
            // The length is end minus start, so with the example above the literal holds exactly
            // "BODY"; the literal renders that text as-is, without parsing any server tags it
            // contains.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(text.Substring(start, end - start));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(DevExpress.Web.ASPxEditors.ListBoxColumnCollection @__ctrl) {
            // The three columns are added in this order, which is the left-to-right column order
            // of the drop-down list.
            @__ctrl.Add(this.__BuildControl__control28());
            @__ctrl.Add(this.__BuildControl__control29());
            @__ctrl.Add(this.__BuildControl__control30());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents @__ctrl) {
            ((DevExpress.Web.ASPxClasses.ClientSideEvents)(@__ctrl)).Init = "OntrailerInit";
            // Each value is the name of a function in the head script, so renaming one of those
            // functions means changing the name here too.
            @__ctrl.EndCallback = "OnownerEndCallback";
            ((DevExpress.Web.ASPxEditors.EditClientSideEvents)(@__ctrl)).ValueChanged = "cbo_existing_trailer_TextChanged";
        }
        
        /// <summary>
        /// The existing-trailer selector: loads trailers on demand through the
        /// cbo_existing_trailer handlers; its text is what Save sends as trailer_plate_no.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlcbo_trailer_no() {
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            // The field is set before any configuration, so it already refers to this instance
            // while the rest of the builder runs.
            this.cbo_trailer_no = @__ctrl;
            // The stylesheet skin is applied first, so the explicit settings below take precedence
            // over it.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "cbo_trailer_no";
            @__ctrl.ClientInstanceName = "cbo_trailer_no";
            @__ctrl.Theme = "Aqua";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = false;
            // Text and value both come from trailer_plate_no and the value is typed as a string,
            // so the selected value is the plate number that is also shown.
            @__ctrl.TextFormatString = "{0}";
            @__ctrl.TextField = "trailer_plate_no";
            @__ctrl.ValueField = "trailer_plate_no";
            @__ctrl.ValueType = typeof(string);
            // DropDown style lets the user type text that is not among the list items, so Save can
            // receive a plate number that no item holds.
            @__ctrl.DropDownStyle = DevExpress.Web.ASPxEditors.DropDownStyle.DropDown;
            @__ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // In callback mode items are fetched from the server ten at a time through the two
            // handlers wired below; a minimum filter length of 0 makes even empty text start a
            // request, and matching is by substring.
            @__ctrl.EnableCallbackMode = true;
            @__ctrl.CallbackPageSize = 10;
            @__ctrl.FilterMinLength = 0;
            @__ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.Contains;
            this.__BuildControl__control27(@__ctrl.Columns);
            this.__BuildControl__control31(@__ctrl.ClientSideEvents);
            // ItemRequestedByValue supplies the item for the current value, and
            // ItemsRequestedByFilterCondition supplies each page of items for the typed filter.
            @__ctrl.ItemRequestedByValue += new DevExpress.Web.ASPxEditors.ListEditItemRequestedByValueEventHandler(this.cbo_existing_trailer_ItemRequestedByValue);
            @__ctrl.ItemsRequestedByFilterCondition += new DevExpress.Web.ASPxEditors.ListEditItemsRequestedByFilterConditionEventHandler(this.cbo_existing_trailer_ItemsRequestedByFilterCondition);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            // Closes a cell and its row, then opens a new row with a first cell in class
            // auto-style1.
            return new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"auto-style1\">\r\n                    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            // Closes a cell and opens the next one in class auto-style2.
            return new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"auto-style2\">\r\n                    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            return new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"auto-style1\">\r\n                    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            // Closes a cell and opens one that spans two columns.
            return new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td colspan=\"2\">\r\n                    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            // Returns a new instance of the same row-break markup, since one control instance can
            // sit at only one place in the tree.
            return this.__BuildControl__control34();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            // Closes a cell and opens one that spans four columns.
            return new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td colspan=\"4\">\r\n                    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            // Ends the row and starts a right-aligned row spanning five columns.
            return new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"5\" align=\"right\">\r\n                    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            // Closes the last row and the table, then leaves indentation before the next control.
            return new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n        ");
        }
        
        /// <summary>
        /// Caption labels of the header's last rows; Label_Setting does not caption them.
        /// </summary>
        private DevExpress.Web.ASPxEditors.ASPxLabel NewHeaderLabel(string id, string associatedId, string text) {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            // The skin is applied before Theme and Text, so the values set here take precedence
            // over it.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = id;
            // The associated ID must match the ID of an editor in the same naming container for
            // the label to be tied to that editor.
            @__ctrl.AssociatedControlID = associatedId;
            @__ctrl.Theme = "Aqua";
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        /// <summary>
        /// Shared by the header text boxes: the client name equals the server ID, so script reaches
        /// each box by the same name, and AutoPostBack off means editing never posts the page back.
        /// </summary>
        private DevExpress.Web.ASPxEditors.ASPxTextBox NewHeaderTextBox(string id, double width) {
            DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = id;
            @__ctrl.AutoPostBack = false;
            @__ctrl.ClientInstanceName = id;
            @__ctrl.Theme = "Aqua";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(width, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_last_return_date() {
            // The helper's result is stored in the page field, as the other named builders do,
            // before it is returned for the tree.
            this.lbl_last_return_date = this.NewHeaderLabel("lbl_last_return_date", "dtp_last_return_date", "Last Return Date");
            return this.lbl_last_return_date;
        }
        
        /// <summary>
        /// Edit and display formats come from the session's date format (Page_Load).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxDateEdit __BuildControldtp_last_return_date() {
            DevExpress.Web.ASPxEditors.ASPxDateEdit @__ctrl = new DevExpress.Web.ASPxEditors.ASPxDateEdit();
            // Assigned before configuration, so Page_Load can set the formats on this field.
            this.dtp_last_return_date = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "dtp_last_return_date";
            @__ctrl.ClientInstanceName = "dtp_last_return_date";
            @__ctrl.Theme = "Aqua";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_tare_weight() {
            this.lbl_tare_weight = this.NewHeaderLabel("lbl_tare_weight", "txt_tare_weight", "Tare Weight");
            return this.lbl_tare_weight;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControltxt_tare_weight() {
            // Tare weight gets a 150-pixel box, the same width as the trailer combo and the date
            // edit.
            this.txt_tare_weight = this.NewHeaderTextBox("txt_tare_weight", 150D);
            return this.txt_tare_weight;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_subcon_remarks() {
            this.lbl_subcon_remarks = this.NewHeaderLabel("lbl_subcon_remarks", "txt_subcon_remarks", "Subcon Remarks");
            return this.lbl_subcon_remarks;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControltxt_subcon_remarks() {
            // The remarks box is 580 pixels wide, wider than the other header editors.
            this.txt_subcon_remarks = this.NewHeaderTextBox("txt_subcon_remarks", 580D);
            return this.txt_subcon_remarks;
        }
        
        /// <summary>
        /// The head script's btn_save_Click sends 'save' to cb_container_tracking_p (cb_container_tracking_p_Callback).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(DevExpress.Web.ASPxEditors.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = "btn_save_Click";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlbtn_save() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.btn_save = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btn_save";
            @__ctrl.ClientInstanceName = "btn_save";
            @__ctrl.Text = "Save";
            // With AutoPostBack and submit behaviour both off, a click neither posts back nor
            // submits the form; only the client Click handler runs.
            @__ctrl.AutoPostBack = false;
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.Theme = "Aqua";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control41(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(DevExpress.Web.ASPxTabControl.TabPageCollection @__ctrl) {
            // The first tab page comes from __BuildControl__control44 and Billing comes second;
            // the order added is the order of the tabs.
            @__ctrl.Add(this.__BuildControl__control44());
            @__ctrl.Add(this.__BuildControl__control462());
        }
        
        /// <summary>
        /// Page_Load shows or hides the "Billing" tab by its Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxTabControl.ASPxPageControl __BuildControlPageControl() {
            DevExpress.Web.ASPxTabControl.ASPxPageControl @__ctrl = new DevExpress.Web.ASPxTabControl.ASPxPageControl();
            this.PageControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "PageControl";
            @__ctrl.ClientInstanceName = "PageControl";
            @__ctrl.Theme = "Aqua";
            // Width is a percentage, so the tabs stretch with the popup rather than having a fixed
            // pixel size.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control43(@__ctrl.TabPages);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxTabControl.TabPage __BuildControl__control462() {
            DevExpress.Web.ASPxTabControl.TabPage @__ctrl = new DevExpress.Web.ASPxTabControl.TabPage();
            @__ctrl.Text = "Billing";
            // The Name is what Page_Load looks the tab up by, so changing Text alone keeps that
            // lookup working, while changing Name breaks it.
            @__ctrl.Name = "Billing";
            this.__BuildControl__control463(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control463(DevExpress.Web.ASPxClasses.ContentControlCollection @__ctrl) {
            ((System.Web.UI.ControlCollection)(@__ctrl)).Add(this.__BuildControl__control464());
        }
        
        /// <summary>
        /// The Billing tab: navigation buttons, the bill header (generated and hand-written
        /// builders), the bill line grid, the totals, the billing callback and its data sources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxClasses.ContentControl __BuildControl__control464() {
            DevExpress.Web.ASPxClasses.ContentControl @__ctrl = new DevExpress.Web.ASPxClasses.ContentControl();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            // Children are added through the parser interface, so they go in exactly as listed;
            // each label comes just before its editor, with a literal between them that carries
            // the table markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Moving any line in this list moves the control or markup fragment to the matching
            // place in the rendered Billing tab.
            @__parser.AddParsedSubObject(this.__BuildControl__control465());
            @__parser.AddParsedSubObject(this.__BuildControlbtn_first());
            @__parser.AddParsedSubObject(this.__BuildControl__control468());
            @__parser.AddParsedSubObject(this.__BuildControlbtn_prev());
            @__parser.AddParsedSubObject(this.__BuildControl__control471());
            @__parser.AddParsedSubObject(this.__BuildControlbtn_next());
            @__parser.AddParsedSubObject(this.__BuildControl__control474());
            @__parser.AddParsedSubObject(this.__BuildControlbtn_last());
            @__parser.AddParsedSubObject(this.__BuildControl__control477());
            @__parser.AddParsedSubObject(this.__BuildControllbl_division_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control478());
            @__parser.AddParsedSubObject(this.__BuildControltxt_division_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control479());
            @__parser.AddParsedSubObject(this.__BuildControllbl_reference_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control480());
            @__parser.AddParsedSubObject(this.__BuildControlmemo_reference_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control481());
            @__parser.AddParsedSubObject(this.BuildControl_lbl_created_by_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeCreatedByBox());
            @__parser.AddParsedSubObject(this.BuildControl_txt_created_by_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeOwnerCodeLabel());
            @__parser.AddParsedSubObject(this.BuildControl_lbl_owner_code_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeOwnerCodeBox());
            @__parser.AddParsedSubObject(this.BuildControl_txt_owner_code_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeUpdatedByLabel());
            @__parser.AddParsedSubObject(this.BuildControl_lbl_updated_by_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeUpdatedByBox());
            @__parser.AddParsedSubObject(this.BuildControl_txt_updated_by_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeBillToLabel());
            @__parser.AddParsedSubObject(this.BuildControl_lbl_bill_to_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeBillToCombo());
            @__parser.AddParsedSubObject(this.BuildControl_cbo_bill_to_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeAddRefLabel());
            @__parser.AddParsedSubObject(this.BuildControl_lbl_add_ref_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeAddRefBox());
            @__parser.AddParsedSubObject(this.BuildControl_txt_add_ref_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeGeneratedByLabel());
            @__parser.AddParsedSubObject(this.BuildControl_lbl_generated_by_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeGeneratedByBox());
            @__parser.AddParsedSubObject(this.BuildControl_txt_generated_by_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeBillNoLabel());
            @__parser.AddParsedSubObject(this.BuildControl_lbl_bill_no_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeBillNoCombo());
            @__parser.AddParsedSubObject(this.BuildControl_cbo_bill_no_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeInvoiceLabel());
            @__parser.AddParsedSubObject(this.BuildControl_lbl_invoice_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforeInvoiceBox());
            @__parser.AddParsedSubObject(this.BuildControl_txt_invoice_b());
            @__parser.AddParsedSubObject(this.BuildLiteralBeforePrintedByLabel());
            @__parser.AddParsedSubObject(this.BuildControl_lbl_printed_by_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control500());
            @__parser.AddParsedSubObject(this.__BuildControltxt_printed_by_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control501());
            @__parser.AddParsedSubObject(this.__BuildControllbl_bill_date_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control502());
            @__parser.AddParsedSubObject(this.__BuildControltxt_bill_date_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control503());
            @__parser.AddParsedSubObject(this.__BuildControllbl_contract_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control504());
            @__parser.AddParsedSubObject(this.__BuildControlcbo_contract_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control506());
            @__parser.AddParsedSubObject(this.__BuildControl__control507());
            @__parser.AddParsedSubObject(this.__BuildControlchk_readytobill_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control508());
            @__parser.AddParsedSubObject(this.__BuildControllbl_currency_code_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control509());
            @__parser.AddParsedSubObject(this.__BuildControltxt_currency_code_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control510());
            @__parser.AddParsedSubObject(this.__BuildControllbl_remarks_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control511());
            @__parser.AddParsedSubObject(this.__BuildControltxt_remarks_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control512());
            @__parser.AddParsedSubObject(this.__BuildControllbl_remarks2_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control513());
            @__parser.AddParsedSubObject(this.__BuildControltxt_remarks2_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control514());
            // The bill line grid comes after all the header fields and before the net, tax and
            // total amount fields.
            @__parser.AddParsedSubObject(this.__BuildControlgv_bill_cntr_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control644());
            @__parser.AddParsedSubObject(this.__BuildControllbl_net_amount_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control645());
            @__parser.AddParsedSubObject(this.__BuildControltxt_net_amount_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control646());
            @__parser.AddParsedSubObject(this.__BuildControllbl_tax_amount_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control647());
            @__parser.AddParsedSubObject(this.__BuildControltxt_tax_amount_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control648());
            @__parser.AddParsedSubObject(this.__BuildControllbl_tot_amount_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control649());
            @__parser.AddParsedSubObject(this.__BuildControltxt_tot_amount_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control650());
            // The billing callback and hidden field follow the totals; the data sources come last
            // and render nothing visible.
            @__parser.AddParsedSubObject(this.__BuildControlcb_billing());
            @__parser.AddParsedSubObject(this.__BuildControl__control652());
            @__parser.AddParsedSubObject(this.__BuildControlhf_billing());
            @__parser.AddParsedSubObject(this.__BuildControl__control653());
            @__parser.AddParsedSubObject(this.__BuildControlsql_charge_unit());
            @__parser.AddParsedSubObject(this.__BuildControl__control661());
            @__parser.AddParsedSubObject(this.__BuildControlsql_currency());
            @__parser.AddParsedSubObject(this.__BuildControl__control670());
            @__parser.AddParsedSubObject(this.__BuildControlsql_refill_cbo_contract_d());
            @__parser.AddParsedSubObject(this.__BuildControl__control684());
            @__parser.AddParsedSubObject(this.__BuildControlsql_bill_cntr_b());
            @__parser.AddParsedSubObject(this.__BuildControl__control792());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control793() {
            return new System.Web.UI.LiteralControl("\r\n\r\n        ");
        }
        
        /// <summary>
        /// Connection only: no command and no control takes its data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // The connection string is read from configuration by the name solbetoConnection and
            // converted to a string using the current culture.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("solbetoConnection"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control794() {
            return new System.Web.UI.LiteralControl("\r\n        ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control795(DevExpress.Web.ASPxCallback.CallbackClientSideEvents @__ctrl) {
            // The named client function receives the result that the server callback handler
            // returns.
            @__ctrl.CallbackComplete = "cb_container_tracking_p_Completed";
        }
        
        /// <summary>
        /// The server entry of the header save and the trip and activity commands
        /// ("command|argument"); the reply goes to cb_container_tracking_p_Completed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxCallback.ASPxCallback __BuildControlcb_container_tracking_p() {
            DevExpress.Web.ASPxCallback.ASPxCallback @__ctrl = new DevExpress.Web.ASPxCallback.ASPxCallback();
            // Stored in the page field before configuration, like the other named controls.
            this.cb_container_tracking_p = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "cb_container_tracking_p";
            @__ctrl.ClientInstanceName = "cb_container_tracking_p";
            this.__BuildControl__control795(@__ctrl.ClientSideEvents);
            // Every client call to cb_container_tracking_p reaches
            // cb_container_tracking_p_Callback on the server, which handles all the commands sent
            // through it.
            @__ctrl.Callback += new DevExpress.Web.ASPxCallback.CallbackEventHandler(this.cb_container_tracking_p_Callback);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control796() {
            // Each of these separator builders returns a new instance of the same short line-break
            // fragment.
            return this.__BuildControl__control794();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxMenu.ASPxPopupMenu __BuildControlpopup_menu() {
            // The menu is built by BuildPopupMenu; this builder only supplies it to the tree.
            return this.BuildPopupMenu();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control810() {
            return this.__BuildControl__control794();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxMenu.ASPxPopupMenu __BuildControlpopup_menu_activity() {
            // The activity menu comes from BuildPopupMenuActivity, kept separate from the trip
            // menu built above.
            return this.BuildPopupMenuActivity();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control815() {
            return this.__BuildControl__control794();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxHiddenField.ASPxHiddenField __BuildControlhf_container_tracking_p() {
            // The hidden field is created by BuildHiddenField and placed at this point in the
            // tree.
            return this.BuildHiddenField();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control816() {
            return this.__BuildControl__control794();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control817(DevExpress.Web.ASPxClasses.ContentControlCollection @__ctrl) {
            // The popup's content collection is filled by BuildPopupCommandContent rather than
            // here.
            this.BuildPopupCommandContent(@__ctrl);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control834(DevExpress.Web.ASPxPopupControl.PopupControlClientSideEvents @__ctrl) {
            // The popup's client event names are set by SetPopupCommandClientEvents.
            this.SetPopupCommandClientEvents(@__ctrl);
        }
    }
}
