/*
 * Builds part of the container tracking popup's control tree. It covers the billing form rows
 * (printed by, bill date, contract, ready to bill, currency code and two remarks boxes) and the
 * first columns of a billing grid. Each builder creates one control, stores it in the matching
 * page field when one exists, applies the page stylesheet theme before its explicit settings so
 * those settings win, reports it to __PageInspector_SetTraceData, and returns it. LiteralControl
 * builders return the raw table HTML that sits between editors. Client behaviour depends on
 * ClientInstanceName values and JavaScript function names that page script must define.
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
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxCallback;
    using DevExpress.Web.ASPxGridView;
    using DevExpress.Web.ASPxEditors;
    
    
    public partial class tm_order_container_tracking_popup_aspx : ZalvoNia.tm_order.container_tracking_popup, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the HTML that closes the current table cell and opens a new cell with class
        /// auto-style2. The fragment is not valid on its own: it depends on neighbouring fragments
        /// to close the tags it opens. The DebuggerNonUserCode attribute, repeated on every builder
        /// in this class, makes the debugger step over these methods when only user code is being
        /// debugged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control500() {
            System.Web.UI.LiteralControl @__ctrl;
            // The text is fixed when the control is created, and LiteralControl writes it out
            // as-is without HTML encoding. The embedded newlines and indentation change only the
            // page source, not the rendered layout.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-" +
                    "style2\">\r\n                                        ");
            
            #line 145 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // Every builder in this class ends with the same kind of call. It passes the control,
            // null, two fixed integers and a flag. In the shown code the flag is true for each
            // LiteralControl and false for each editor or label.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 148000, 147, true});
            
            #line default
            #line hidden
            // The control is returned without being added to any parent here, so the caller
            // decides where it lands in the tree.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the printed-by text box as a read-only display field 170 pixels wide, the widest
        /// of the read-only boxes in this section. The bill date and currency boxes are 150 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControltxt_printed_by_b() {
            DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            
            #line 191 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The page field is set before any property. Page code that reads txt_printed_by_b
            // therefore gets this instance, even before it is placed in the tree. If the builder
            // ran again, the field would point to the newer control.
            this.txt_printed_by_b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 146 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The skin from the page stylesheet theme is applied first, and every property after
            // it overrides the skin's values. If these two calls were moved below the assignments,
            // skin settings such as width could replace the values chosen here.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 193 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The server ID must be unique within its naming container. It is also the name other
            // controls use to point at this one, as the labels' AssociatedControlID does for their
            // editors.
            @__ctrl.ID = "txt_printed_by_b";
            
            #line default
            #line hidden
            
            #line 193 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // ClientInstanceName gives the editor a global client-side object with the same name
            // as its ID. Page script calling methods on txt_printed_by_b stops working if either
            // name changes.
            @__ctrl.ClientInstanceName = "txt_printed_by_b";
            
            #line default
            #line hidden
            
            #line 193 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // Read-only means the browser user cannot type into the box, so its text comes only
            // from server code or client script.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 193 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // "Aqua" names a DevExpress theme, so that theme must be available to the application
            // for the editor to render with it. Every DevExpress control in this section uses the
            // same theme.
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 193 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // Unit.Pixel(170) gives a fixed width of 170 CSS pixels, regardless of the cell the
            // box sits in.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            
            #line default
            #line hidden
            
            #line 191 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The trailing false marks this as an editor rather than a literal, matching every
            // other non-literal builder here.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 148147, 193, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns HTML that closes the printed-by cell and its table row, then opens a new row and
        /// its first cell with class auto-style1. Labels in this form sit in auto-style1 cells and
        /// editors in auto-style2 cells, so the next control placed will be a label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control501() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n           " +
                    "                     <tr>\r\n                                    <td class=\"auto-style1\">\r\n  " +
                    "                                      ");
            
            #line 191 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 148340, 224, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the bill date box. The label stores itself in
        /// lbl_bill_date_b and, like the other labels here, sets no ClientInstanceName, so client
        /// script cannot reach it by a global name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_bill_date_b() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            
            #line 230 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.lbl_bill_date_b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 230 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 230 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ID = "lbl_bill_date_b";
            
            #line default
            #line hidden
            
            #line 231 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // AssociatedControlID makes the label refer to the control whose server ID is
            // txt_bill_date_b, so clicking the caption focuses that box. The string must match the
            // ID assigned in the text box builder exactly; renaming one without the other breaks
            // the link.
            @__ctrl.AssociatedControlID = "txt_bill_date_b";
            
            #line default
            #line hidden
            
            #line 230 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 231 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The caption is a literal English string set on the server; nothing in this code
            // localises it.
            @__ctrl.Text = "Bill Date";
            
            #line default
            #line hidden
            
            #line 230 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 148564, 120, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the HTML that ends the bill date caption cell and opens the auto-style2 cell
        /// that follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control502() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-" +
                    "style2\">\r\n                                        ");
            
            #line 228 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 148684, 147, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bill date box as a plain read-only text box 150 pixels wide, not a date
        /// editor. Whatever string server code or script puts into it is shown unchanged, with no
        /// date parsing or formatting here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControltxt_bill_date_b() {
            DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            
            #line 232 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.txt_bill_date_b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 231 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 233 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // This ID is the target named by lbl_bill_date_b's AssociatedControlID, so the two
            // strings are kept identical.
            @__ctrl.ID = "txt_bill_date_b";
            
            #line default
            #line hidden
            
            #line 233 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ClientInstanceName = "txt_bill_date_b";
            
            #line default
            #line hidden
            
            #line 233 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // Read-only like the printed-by box, so the bill date cannot be changed from this
            // form.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 233 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 233 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // 150 pixels, the same width as the contract combo box and the currency code box, so
            // those columns line up.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            
            #line default
            #line hidden
            
            #line 231 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 148831, 191, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns HTML that closes the bill date cell and opens another auto-style1 cell in the
        /// same row. A second caption and editor pair therefore follows on the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control503() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-" +
                    "style1\">\r\n                                        ");
            
            #line 231 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 149022, 147, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Contract" caption for the contract combo box. Its AssociatedControlID points
        /// at cbo_contract_b, the ID given to the combo box in its own builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_contract_b() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            
            #line 228 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.lbl_contract_b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 229 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 229 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ID = "lbl_contract_b";
            
            #line default
            #line hidden
            
            #line 230 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.AssociatedControlID = "cbo_contract_b";
            
            #line default
            #line hidden
            
            #line 229 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 230 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Text = "Contract";
            
            #line default
            #line hidden
            
            #line 228 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 149169, 117, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the HTML that opens the auto-style2 cell holding the contract combo box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control504() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-" +
                    "style2\">\r\n                                        ");
            
            #line 227 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 149286, 147, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the combo box's client-side events with names of JavaScript functions. These
        /// strings are run as script, so each name must match a function visible to the page when
        /// the event fires. The SelectedIndexChanged event is routed to a function named
        /// cbo_contract_ValueChanged. Init runs once the client object exists, and EndCallback runs
        /// after each item-loading callback returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control505(DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents @__ctrl) {
            
            #line 234 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Init = "cbo_contract_Init";
            
            #line default
            #line hidden
            
            #line 234 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.EndCallback = "cbo_contract_EndCallback";
            
            #line default
            #line hidden
            
            #line 234 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.SelectedIndexChanged = "cbo_contract_ValueChanged";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the contract picker as a list-only combo box whose items are loaded on demand. As
        /// the user types, the browser sends callbacks, and the server handlers wired near the end
        /// of this method supply matching contract numbers. Selection changes stay on the client
        /// and reach the server only through the page's own script or a later postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlcbo_contract_b() {
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            
            #line 267 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The field is set before configuration, so the server-side callback handlers can
            // refer to cbo_contract_b while the control exists.
            this.cbo_contract_b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 230 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 265 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ID = "cbo_contract_b";
            
            #line default
            #line hidden
            
            #line 265 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            
            #line default
            #line hidden
            
            #line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The drop-down list may be 200 pixels wide while the edit box stays at 150, so long
            // contract numbers fit in the list without widening the table cell.
            @__ctrl.DropDownWidth = System.Web.UI.WebControls.Unit.Pixel(200);
            
            #line default
            #line hidden
            
            #line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ClientInstanceName = "cbo_contract_b";
            
            #line default
            #line hidden
            
            #line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // With AutoPostBack off, picking a contract does not submit the page; the client
            // SelectedIndexChanged handler is the only immediate reaction.
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // DropDownList style accepts only values that exist in the list. Typed text is used to
            // filter the list, not stored as a free-form value.
            @__ctrl.DropDownStyle = DevExpress.Web.ASPxEditors.DropDownStyle.DropDownList;
            
            #line default
            #line hidden
            
            #line 265 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The value and the display text both come from the contract_no field. The value read
            // on the server is therefore the same string the user sees, and no separate key is
            // kept.
            @__ctrl.ValueField = "contract_no";
            
            #line default
            #line hidden
            
            #line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.TextField = "contract_no";
            
            #line default
            #line hidden
            
            #line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The RGB colour (255, 239, 151) sets this box's background. It is the only editor in
            // this section with its own background colour.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 239, 151);
            
            #line default
            #line hidden
            
            #line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // ValueType string makes the editor's Value come back as a string rather than being
            // converted to a number or date. This fits a contract_no that is used for both text
            // and value.
            @__ctrl.ValueType = typeof(string);
            
            #line default
            #line hidden
            
#line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
// "{0}" formats the text of the first text column with no extra characters, so a selected item
// shows exactly its contract_no.
@__ctrl.TextFormatString = "{0}";

#line default
#line hidden
            
            #line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
#line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
// The display format is also "{0}", so the value looks the same whether the box has focus or not.
@__ctrl.DisplayFormatString = "{0}";

#line default
#line hidden
            
            #line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // StartsWith filtering keeps only items whose text begins with what was typed. For
            // example, typing "AB" keeps "AB12" but drops "XAB1". The typed text reaches
            // ItemsRequestedByFilterCondition as its filter.
            @__ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            
            #line default
            #line hidden
            
            #line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // In callback mode the list is not rendered with the page. Items arrive in ranges
            // through callbacks, so without the two handlers below the list would stay empty.
            @__ctrl.EnableCallbackMode = true;
            
            #line default
            #line hidden
            
            #line 265 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The client events are filled in only after the server properties are set. The object
            // passed is the combo box's own ClientSideEvents instance, so the names land directly
            // on this control.
            this.__BuildControl__control505(@__ctrl.ClientSideEvents);
            
            #line default
            #line hidden
            
            #line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // ItemRequestedByValue is raised when the control needs the single item for a value it
            // already holds, such as a value assigned before any items were loaded. The handler
            // must add that item so the text can be shown.
            @__ctrl.ItemRequestedByValue += new DevExpress.Web.ASPxEditors.ListEditItemRequestedByValueEventHandler(this.cbo_contract_ItemRequestedByValue);
            
            #line default
            #line hidden
            
            #line 266 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // ItemsRequestedByFilterCondition is raised for each filtering or scrolling callback.
            // It receives the typed filter and a begin and end index, and must add only the items
            // in that range.
            @__ctrl.ItemsRequestedByFilterCondition += new DevExpress.Web.ASPxEditors.ListEditItemsRequestedByFilterConditionEventHandler(this.cbo_contract_ItemsRequestedByFilterCondition);
            
            #line default
            #line hidden
            
            #line 265 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // Reports the configured combo box to the trace hook, with the flag set to false as
            // for the other editors.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 149433, 903, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns only a newline and indentation. It affects the page source but nothing visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control506() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line 267 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 150336, 42, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns HTML that closes the contract cell and opens a cell spanning two columns. The
        /// next control takes the width of a caption cell and an editor cell together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control507() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"2\"" +
                    ">\r\n                                        ");
            
            #line 265 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 150577, 139, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ready-to-bill checkbox as a display-only flag. It is read-only and does not
        /// post back, so its checked state is set by server code or script and not by the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxCheckBox __BuildControlchk_readytobill_b() {
            DevExpress.Web.ASPxEditors.ASPxCheckBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxCheckBox();
            
            #line 275 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.chk_readytobill_b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 268 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The skin is applied before the ID and other properties are set. Unlike the text
            // boxes, this control gets its ID after its theme, which does not change the result,
            // because skin application does not depend on the ID.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 274 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 274 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 274 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 274 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ID = "chk_readytobill_b";
            
            #line default
            #line hidden
            
            #line 275 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ClientInstanceName = "chk_readytobill_b";
            
            #line default
            #line hidden
            
            #line 275 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The checkbox carries its own caption text, so unlike the text boxes it needs no
            // separate label control.
            @__ctrl.Text = "Ready To Bill";
            
            #line default
            #line hidden
            
            #line 268 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 150716, 183, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns HTML that ends the checkbox cell and the contract row, then opens the next row
        /// with an auto-style1 caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control508() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n           " +
                    "                     <tr>\r\n                                    <td class=\"auto-style1\">\r\n  " +
                    "                                      ");
            
            #line 274 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 150899, 224, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Currency Code" caption. Its AssociatedControlID ties it to
        /// txt_currency_code_b, so that ID must not change on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_currency_code_b() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            
            #line 294 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.lbl_currency_code_b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 294 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 294 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ID = "lbl_currency_code_b";
            
            #line default
            #line hidden
            
            #line 295 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.AssociatedControlID = "txt_currency_code_b";
            
            #line default
            #line hidden
            
            #line 294 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 295 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Text = "Currency Code";
            
            #line default
            #line hidden
            
            #line 294 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 151123, 132, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the HTML that opens the auto-style2 cell for the currency code box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control509() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-" +
                    "style2\">\r\n                                        ");
            
            #line 292 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 151255, 147, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the currency code box as a read-only text box 150 pixels wide. It shows a code
        /// set elsewhere and cannot be edited here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControltxt_currency_code_b() {
            DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            
            #line 296 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.txt_currency_code_b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 295 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 297 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ID = "txt_currency_code_b";
            
            #line default
            #line hidden
            
            #line 297 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ClientInstanceName = "txt_currency_code_b";
            
            #line default
            #line hidden
            
            #line 297 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 297 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 297 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            
            #line default
            #line hidden
            
            #line 295 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 151402, 199, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns HTML that closes the currency cell and opens a second caption cell in the same
        /// row for the remarks pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control510() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-" +
                    "style1\">\r\n                                        ");
            
            #line 295 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 151601, 147, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first "Remarks" caption, linked to txt_remarks_b through its
        /// AssociatedControlID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_remarks_b() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            
            #line 292 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.lbl_remarks_b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 293 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 293 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ID = "lbl_remarks_b";
            
            #line default
            #line hidden
            
            #line 294 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.AssociatedControlID = "txt_remarks_b";
            
            #line default
            #line hidden
            
            #line 293 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 294 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Text = "Remarks";
            
            #line default
            #line hidden
            
            #line 293 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 151748, 114, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the HTML that opens the auto-style2 cell for the first remarks box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control511() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-" +
                    "style2\">\r\n                                        ");
            
            #line 291 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 151862, 147, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first remarks box. Unlike the other text boxes in this form it is editable,
        /// and at 250 pixels it is the widest. AutoPostBack is off, so typing or leaving the box
        /// does not submit the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControltxt_remarks_b() {
            DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            
            #line 295 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.txt_remarks_b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 294 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 296 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ID = "txt_remarks_b";
            
            #line default
            #line hidden
            
            #line 296 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ClientInstanceName = "txt_remarks_b";
            
            #line default
            #line hidden
            
            #line 296 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 296 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 296 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            
            #line default
            #line hidden
            
            #line 294 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 152009, 192, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control512() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-" +
                    "style1\">\r\n                                        ");
            
            #line 294 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 152201, 147, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second remarks caption. Its text is also "Remarks", so the two captions look
        /// the same on screen and differ only in their IDs and the boxes they point to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_remarks2_b() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            
            #line 298 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.lbl_remarks2_b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 296 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 298 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ID = "lbl_remarks2_b";
            
            #line default
            #line hidden
            
            #line 299 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // Points at txt_remarks2_b, not txt_remarks_b, so clicking this caption focuses the
            // second box.
            @__ctrl.AssociatedControlID = "txt_remarks2_b";
            
            #line default
            #line hidden
            
            #line 298 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 299 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Text = "Remarks";
            
            #line default
            #line hidden
            
            #line 296 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 152348, 116, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the HTML that opens the editor cell for the second remarks box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control513() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-" +
                    "style2\">\r\n                                        ");
            
            #line 297 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 152464, 147, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second editable remarks box with the same 250 pixel width and no-postback
        /// setting as the first, under its own ID and client name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControltxt_remarks2_b() {
            DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            
            #line 300 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.txt_remarks2_b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 299 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 301 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ID = "txt_remarks2_b";
            
            #line default
            #line hidden
            
            #line 301 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ClientInstanceName = "txt_remarks2_b";
            
            #line default
            #line hidden
            
            #line 301 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 301 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 301 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            
            #line default
            #line hidden
            
            #line 299 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 152611, 194, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns HTML that closes the last cell, its row and the whole form table, then adds an
        /// empty div with a 20 pixel top margin. The div separates the form from the content that
        /// follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control514() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n\r\n                                </tr>\r\n   " +
                    "                         </table>\r\n\r\n                            <div style=\"margin-top" +
                    ": 20px\"></div>\r\n                            ");
            
            #line 299 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 152805, 220, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the billing grid's client-side events. Double-clicking a row runs the inline
        /// function, while BeginCallback and EndCallback name page functions. Each is called around
        /// every grid callback, including the one that editing a row starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control515(DevExpress.Web.ASPxGridView.GridViewClientSideEvents @__ctrl) {
            
            #line 327 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // In the inline handler, s is the grid and e.visibleIndex is the double-clicked row's
            // position among the rows currently shown. StartEditRow puts that row into edit mode
            // through a callback, so a double click does what the Edit button does.
            @__ctrl.RowDblClick = "function(s, e){s.StartEditRow(e.visibleIndex);}";
            
            #line default
            #line hidden
            
            #line 328 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.BeginCallback = "gv_bill_cntr_b_BeginCallback";
            
            #line default
            #line hidden
            
            #line 328 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.EndCallback = "gv_bill_cntr_b_EndCallback";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the image for the grid's Edit button. The Url matches the one its caller has
        /// already assigned, so this call leaves the picture unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control519(DevExpress.Web.ASPxClasses.ImageProperties @__ctrl) {
            
            #line 350 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Url = "../images/img_edit.png";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the Edit command button: caption "Edit", visible, and the img_edit.png
        /// picture. The image-properties builder runs after the Url assignment and writes the same
        /// Url again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control518(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            
            #line 349 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Text = "Edit";
            
            #line default
            #line hidden
            
            #line 349 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Visible = true;
            
            #line default
            #line hidden
            
            #line 350 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The "../" prefix makes the path relative to the folder one level above the requested
            // page.
            @__ctrl.Image.Url = "../images/img_edit.png";
            
            #line default
            #line hidden
            
            #line 350 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__BuildControl__control519(@__ctrl.Image);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the Update button's image to Apply.png. Because this runs last, it replaces the
        /// img_edit.png Url set just before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control521(DevExpress.Web.ASPxClasses.ImageProperties @__ctrl) {
            
            #line 354 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Url = "../images/Apply.png";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the Update button. It first receives the same text and img_edit.png image as
        /// the Edit button, then the call at its end overwrites the image, so the button finally
        /// shows Apply.png.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control520(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            
            #line 353 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Text = "Edit";
            
            #line default
            #line hidden
            
            #line 353 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Visible = true;
            
            #line default
            #line hidden
            
            #line 354 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // This Url is temporary. The nested builder below replaces it with Apply.png, and the
            // later assignment wins.
            @__ctrl.Image.Url = "../images/img_edit.png";
            
            #line default
            #line hidden
            
            #line 354 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__BuildControl__control521(@__ctrl.Image);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the Cancel button's image to Cancel.png. Because it runs after the caller's own
        /// assignment, this is the image that stays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control523(DevExpress.Web.ASPxClasses.ImageProperties @__ctrl) {
            
            #line 358 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Url = "../images/Cancel.png";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the Cancel button the same way as Update. The text stays "Edit", and the
        /// image, first set to img_edit.png, ends as Cancel.png after the nested call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control522(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            
            #line 357 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Text = "Edit";
            
            #line default
            #line hidden
            
            #line 357 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Visible = true;
            
            #line default
            #line hidden
            
            #line 358 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Image.Url = "../images/img_edit.png";
            
            #line default
            #line hidden
            
            #line 358 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__BuildControl__control523(@__ctrl.Image);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the grid's command column that holds the Edit, Update and Cancel buttons. Each
        /// button is configured in place through the column's own button objects, not by creating
        /// new ones, so the column keeps ownership of them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewCommandColumn __BuildControl__control517() {
            DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewCommandColumn();
            
            #line 347 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.VisibleIndex = 0;
            
            #line default
            #line hidden
            
            #line 347 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // Image buttons render their pictures instead of text links. This is why each button
            // builder sets an image Url.
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            
            #line default
            #line hidden
            
            #line 347 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // A fixed 60 pixel width is enough for the two image buttons shown together in edit
            // mode, Update and Cancel.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            
            #line default
            #line hidden
            
            #line 347 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The column Name "edit" lets server code find this column by name. Command columns
            // bind no data field, so they have no FieldName to use instead.
            @__ctrl.Name = "edit";
            
            #line default
            #line hidden
            
            #line 349 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The three buttons are configured in a fixed order: Edit, then Update, then Cancel.
            // Each call only changes its own button, so the order does not affect the result.
            this.__BuildControl__control518(@__ctrl.EditButton);
            
            #line default
            #line hidden
            
            #line 353 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__BuildControl__control520(@__ctrl.UpdateButton);
            
            #line default
            #line hidden
            
            #line 357 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__BuildControl__control522(@__ctrl.CancelButton);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a visible text column bound to the "id" field. Its caption and column name are
        /// the raw field name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control524() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line 363 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.FieldName = "id";
            
            #line default
            #line hidden
            
            #line 363 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // This column, the command column, line_no and bill_id all use VisibleIndex 0. The
            // index alone therefore does not decide their left-to-right order.
            @__ctrl.VisibleIndex = 0;
            
            #line default
            #line hidden
            
            #line 364 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Visible = true;
            
            #line default
            #line hidden
            
            #line 365 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Caption = "id";
            
            #line default
            #line hidden
            
            #line 365 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Name = "id";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Passes the editor style object directly to the page's ApplyReadOnlyStyle, so any change
        /// it makes applies to this column's editor and to nothing else.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control527(DevExpress.Web.ASPxEditors.EditStyleBase @__ctrl) {
            
            #line 375 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            ApplyReadOnlyStyle(@__ctrl);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hands the text editor's Style to the nested builder, so the read-only styling is applied
        /// to this instance's style object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control526(DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            
#line 375 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
this.__BuildControl__control527(@__ctrl.Style);

#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the visible line_no column. It is read-only, 50 pixels wide, and its editor is
        /// styled through ApplyReadOnlyStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control525() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line 369 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.FieldName = "line_no";
            
            #line default
            #line hidden
            
            #line 369 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.VisibleIndex = 0;
            
            #line default
            #line hidden
            
            #line 370 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Visible = true;
            
            #line default
            #line hidden
            
            #line 371 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // A read-only column still shows its value in the row being edited, but the user
            // cannot change it. Grid edits therefore leave line_no as it is.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 372 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Caption = "line_no";
            
            #line default
            #line hidden
            
            #line 374 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 374 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The line number editor gets the read-only background color in edit mode.
            this.__BuildControl__control526(@__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a column bound to bill_id that is not shown. The field stays declared in the grid
        /// even though no cell is rendered for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control528() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line 379 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.FieldName = "bill_id";
            
            #line default
            #line hidden
            
            #line 379 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.VisibleIndex = 0;
            
            #line default
            #line hidden
            
            #line 380 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // With Visible false the column takes no space and is not displayed. Its FieldName
            // still names the bill_id field, so it remains available by field name.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 381 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Caption = "bill_id";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns whitespace for a template and ties it to this page. Template content is built
        /// for each container that uses the template, so one such literal may exist per container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control531() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 385 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // Setting TemplateControl to the page makes this control resolve relative paths and
            // data-binding expressions against the page, not against the container it is placed
            // in.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 385 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 155830, 46, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lbl_charge_code label for the template. Its text is not set here, so its
        /// content comes from the DataBinding handler when its container is data-bound. Until then
        /// it stays empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control532() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            
            #line 385 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // Like the literal above, the label is tied to the page as its template control, so
            // binding and path resolution go through the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 386 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 386 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // Unlike the form editors, this template label is not stored in a page field and gets
            // no ClientInstanceName. It is reached only through the template container that
            // creates it.
            @__ctrl.ID = "lbl_charge_code";
            
            #line default
            #line hidden
            
            #line 386 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 386 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            // The handler is attached before the control joins the tree, so it is already in place
            // when DataBind runs on the container. This is the point where the label's text is
            // filled in.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control532);
            
            #line default
            #line hidden
            
            #line 385 "C:/Code/TrackingSystem/TrackingSystem/tm_order/container_tracking_popup.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 155876, 101, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
