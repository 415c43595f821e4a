/*
 * Builds the server controls for several columns and cell templates of a DevExpress grid on the
 * container tracking popup page. These are a charge-unit column with an edit template and a
 * display template, a tax-code combo box column, a currency-and-rate display template, and the
 * currency combo box for another template. Each builder method creates one control, sets its
 * properties in a fixed order, wires client-side script names and server event handlers, and
 * returns it. The template assemblers call these builders in sequence and add each result to a
 * parent container, so call order is markup order and keeps the HTML table tags balanced.
 * Data-binding handlers read the current row with Eval when a row is bound, and one extract method
 * hands the edited description back to the grid for two-way binding.
 */
namespace ASP {
    #line 1 "container_tracking_popup.aspx.cs"
    using System;
    
    #line default
    #line hidden
    
    #line 1 "container_tracking_popup.aspx.cs"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    using System.Globalization;
    using System.Resources;
    using System.Security.Principal;
    
    #line 1 "container_tracking_popup.aspx.cs"
    using System.Web;
    
    #line default
    #line hidden
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.SessionState;
    
    #line 1 "container_tracking_popup.aspx.cs"
    using System.Web.UI;
    
    #line default
    #line hidden
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxGridView;
    
    #line 1 "container_tracking_popup.aspx.cs"
    using DevExpress.Web.ASPxHiddenField;
    
    #line default
    #line hidden
    using DevExpress.Web.ASPxMenu;
    using DevExpress.Web.ASPxTabControl;
    
    
    public partial class tm_order_container_tracking_popup_aspx : ZalvoNia.tm_order.container_tracking_popup, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Sets the charge-unit combo box's client events, both as JavaScript strings that only
        /// fail in the browser if misspelled. KeyDown forwards the raw key code of the browser
        /// event to the page function ProcessKeyDown. ValueChanged names the page function
        /// cbo_charge_unit_ValueChanged. AutoPostBack is off on this combo, so among the code
        /// shown, that function is the only response to a changed selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control568(DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents __ctrl) {
            
            #line 829 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
            
            #line default
            #line hidden
            
            #line 864 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.EditClientSideEvents)(__ctrl)).ValueChanged = "cbo_charge_unit_ValueChanged";
        }
        
        /// <summary>
        /// Builds the first drop-down list column of the charge-unit combo box. It shows the
        /// charge_unit field of each item row under the caption Charge Unit at 100 pixels.
        /// FieldName is what pulls the value from the row, and Name only identifies the column
        /// within the collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control570() {
            DevExpress.Web.ASPxEditors.ListBoxColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
            
            #line 838 "container_tracking_popup.aspx.cs"
            // This string must match a column name in the rows the combo binds to from its data
            // source.
            @__ctrl.FieldName = "charge_unit";
            
            #line default
            #line hidden
            
            #line 837 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Name = "charge_unit";
            
            #line default
            #line hidden
            
            #line 839 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Caption = "Charge Unit";
            
            #line default
            #line hidden
            
            #line 836 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(100);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second list column, which shows the description field beside the code at 200
        /// pixels. Together the two columns take about 300 pixels in the open drop-down, while the
        /// closed combo itself is only 120 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control571() {
            DevExpress.Web.ASPxEditors.ListBoxColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
            
            #line 842 "container_tracking_popup.aspx.cs"
            @__ctrl.FieldName = "description";
            
            #line default
            #line hidden
            
            #line 841 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Name = "description";
            
            #line default
            #line hidden
            
            #line 843 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Caption = "Description";
            
            #line default
            #line hidden
            
            #line 840 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(200);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the column collection the combo already owns and returns nothing. The Add order
        /// fixes the left-to-right order in the drop-down: charge_unit first, description second.
        /// Swapping the two Add calls also changes which column's value the {0} in TextFormatString
        /// refers to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control569(DevExpress.Web.ASPxEditors.ListBoxColumnCollection __ctrl) {
            
            #line 835 "container_tracking_popup.aspx.cs"
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl1 = this.__BuildControl__control570();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            
            #line 845 "container_tracking_popup.aspx.cs"
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl2 = this.__BuildControl__control571();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the charge-unit combo box used in the grid's edit template. It lists rows from
        /// the data source control with ID sql_charge_unit and shows and stores the charge_unit
        /// value. Items load from the server through callbacks, and the server Callback and Init
        /// events go to handlers on this page. The background colour uses the values 255, 239, 151,
        /// the same as the tax-code and currency editors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControl__control567() {
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            
            #line 827 "container_tracking_popup.aspx.cs"
            // The page is assigned as template control before the skin and theme steps below.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 826 "container_tracking_popup.aspx.cs"
            // The skin is applied before the explicit Theme, ID, width, colour and format
            // assignments that follow. Any value a skin supplies for those properties is therefore
            // overwritten by the ones written here.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 826 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 828 "container_tracking_popup.aspx.cs"
            // The combo is created once per template instance, so this ID is unique only inside
            // its naming container. Server code reaches it with FindControl on the row's
            // container, as the extract method below does for the description box.
            @__ctrl.ID = "cbo_charge_unit";
            
            #line default
            #line hidden
            
            #line 830 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(120);
            
            #line default
            #line hidden
            
            #line 831 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "cbo_charge_unit";
            
            #line default
            #line hidden
            
            #line 832 "container_tracking_popup.aspx.cs"
            // Text and value both come from the same field, so the selected value is the
            // charge_unit code itself and not a separate key.
            @__ctrl.TextField = "charge_unit";
            
            #line default
            #line hidden
            
            #line 833 "container_tracking_popup.aspx.cs"
            @__ctrl.ValueField = "charge_unit";
            
            #line default
            #line hidden
            
            #line 834 "container_tracking_popup.aspx.cs"
            // In callback mode the items are fetched from the server in portions instead of all
            // being rendered with the page. Each such request raises the server Callback event
            // wired below.
            @__ctrl.EnableCallbackMode = true;
            
            #line default
            #line hidden
            
            #line 848 "container_tracking_popup.aspx.cs"
            // The data source is found by ID when the combo binds. A control named sql_charge_unit
            // must therefore be reachable from the combo's position in the control tree.
            @__ctrl.DataSourceID = "sql_charge_unit";
            
            #line default
            #line hidden
            
            #line 849 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(151)))));
            
            #line default
            #line hidden
            
            #line 859 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl)).AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 860 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxTextEdit)(@__ctrl)).DisplayFormatString = "{0}";
            
            #line default
            #line hidden
            
            #line 861 "container_tracking_popup.aspx.cs"
            // With {0} the edit box shows only the value of the first list column, the charge_unit
            // code, and not the description.
            @__ctrl.TextFormatString = "{0}";
            
            #line default
            #line hidden
            
            #line 864 "container_tracking_popup.aspx.cs"
            // Client events are written into the event object the combo already owns. The helper
            // mutates that instance rather than returning a new one.
            this.__BuildControl__control568(@__ctrl.ClientSideEvents);
            
            #line default
            #line hidden
            
            #line 835 "container_tracking_popup.aspx.cs"
            // Adds the two list columns, code and description, to the combo's own column
            // collection.
            this.__BuildControl__control569(@__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 866 "container_tracking_popup.aspx.cs"
            // Server handler for the combo's callback requests. This is the only server round trip
            // this combo triggers, since AutoPostBack is false.
            @__ctrl.Callback += new DevExpress.Web.ASPxClasses.CallbackEventHandlerBase(this.cbo_charge_unit_OnCallback);
            
            #line default
            #line hidden
            
            #line 749 "container_tracking_popup.aspx.cs"
            // cbo_charge_unit_Init runs on the control's Init event. ASP.NET raises Init before
            // the template's data binding, so the handler sees the combo before any row values are
            // loaded into the template.
            @__ctrl.Init += new System.EventHandler(this.cbo_charge_unit_Init);
            
            #line default
            #line hidden
            
            #line 826 "container_tracking_popup.aspx.cs"
            // Registers the finished combo with the page inspector tracing hook. The numeric
            // entries are passed through as they stand.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 162816, 1184, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal HTML placed between the combo box and the description box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control572() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 868 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 868 "container_tracking_popup.aspx.cs"
            // Closes the combo's cell and row, then opens a new row and cell, so the description
            // text box renders directly under the combo in the same table.
            @__ctrl.Text = "\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ";
            
            #line default
            #line hidden
            
            #line 868 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 164000, 284, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The read-only description box also forwards key presses to ProcessKeyDown, the same call
        /// the editable combos use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control574(DevExpress.Web.ASPxEditors.TextBoxClientSideEvents __ctrl) {
            
            #line 880 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds a read-only text box that shows the description of the charge unit under the
        /// combo in the edit template. Its value is filled from the row on data binding and read
        /// back by __ExtractValues__control565.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControl__control573() {
            DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            
            #line 874 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 873 "container_tracking_popup.aspx.cs"
            // As with the combo, the skin goes first so the explicit settings below take
            // precedence over it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 873 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 875 "container_tracking_popup.aspx.cs"
            // This ID is what __ExtractValues__control565 passes to FindControl. Renaming it here
            // without changing that lookup leaves the extracted dictionary empty.
            @__ctrl.ID = "txt_charge_unit_desc";
            
            #line default
            #line hidden
            
            #line 876 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl)).AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 877 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "txt_charge_unit_desc";
            
            #line default
            #line hidden
            
            #line 878 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(120);
            
            #line default
            #line hidden
            
            #line 879 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 882 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(230)))), ((int)(((byte)(241)))));
            
            #line default
            #line hidden
            
            #line 880 "container_tracking_popup.aspx.cs"
            // Hooks the shared ProcessKeyDown key handler onto this box's client events.
            this.__BuildControl__control574(@__ctrl.ClientSideEvents);
            
            #line default
            #line hidden
            
            #line 750 "container_tracking_popup.aspx.cs"
            // The box's value is set in __DataBinding__control573 whenever the template is data
            // bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control573);
            
            #line default
            #line hidden
            
            #line 873 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 164284, 508, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Copies the row's charge_unit_desc into the text box during data binding. Eval reads from
        /// the current data item. The square brackets make the name an indexer lookup on that item,
        /// for example a row's ["charge_unit_desc"].
        /// </summary>
        public void __DataBinding__control573(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxTextBox Target = ((DevExpress.Web.ASPxEditors.ASPxTextBox)(sender));
            // The cast assumes the box sits inside a grid edit-item template. Placed anywhere
            // else, this line throws InvalidCastException before Eval runs.
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer Container = ((DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(Target)).BindingContainer));
            
            #line 751 "container_tracking_popup.aspx.cs"
            // The guard skips Eval when the page reports no current data item, and leaves Value as
            // it was instead of reading from nothing.
            if ((this.Page.GetDataItem() != null)) {
                Target.Value = Eval("[charge_unit_desc]");
            }
        }
        
        /// <summary>
        /// Literal markup that ends the edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control575() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 884 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 884 "container_tracking_popup.aspx.cs"
            // Closes the description cell, its row and the table, balancing the table opened
            // before the combo.
            @__ctrl.Text = "\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ";
            
            #line default
            #line hidden
            
            #line 884 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 164792, 210, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the charge-unit edit template inside the container the grid passes in. It adds
        /// five children in markup order: an opening literal from __BuildControl__control566, the
        /// combo box, the row-break literal, the read-only description box and the closing literal.
        /// Swapping any two calls changes the rendered HTML and can leave table tags unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control565(System.Web.UI.Control __ctrl) {
            System.Web.IHttpHandler @__handler = this;
            
            #line 864 "container_tracking_popup.aspx.cs"
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control566();
            
            #line default
            #line hidden
            // AddParsedSubObject appends each control to the container's children as though it had
            // been parsed from markup in this position.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 864 "container_tracking_popup.aspx.cs"
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl2;
            __ctrl2 = this.__BuildControl__control567();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 864 "container_tracking_popup.aspx.cs"
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control572();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 872 "container_tracking_popup.aspx.cs"
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl4;
            __ctrl4 = this.__BuildControl__control573();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 864 "container_tracking_popup.aspx.cs"
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control575();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Two-way binding extractor for the charge-unit edit template, paired with
        /// __BuildControl__control565 in the column's bindable template. It finds the description
        /// box by ID inside the given container and returns an ordered dictionary. The dictionary
        /// holds only the description's value. If no box is found, it is returned empty rather than
        /// null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control565(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary extValues;
            // FindControl returns null when no child with this ID exists in the container's naming
            // scope. The cast throws if a control with this ID exists but is of another type.
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl = ((DevExpress.Web.ASPxEditors.ASPxTextBox)(__container.FindControl("txt_charge_unit_desc")));
            extValues = new System.Collections.Specialized.OrderedDictionary();
            // A missing box is skipped instead of throwing, so callers always get a dictionary.
            if ((__ctrl != null)) {
                
                #line 872 "container_tracking_popup.aspx.cs"
                // The key is the same bracketed expression the binding handler passes to Eval.
                // Example: if the box holds the text Per container, the result is one entry
                // mapping [charge_unit_desc] to that string.
                extValues["[charge_unit_desc]"] = ((DevExpress.Web.ASPxEditors.ASPxEditBase)(__ctrl)).Value;
            }
            return extValues;
        }
        
        /// <summary>
        /// Opens the table that lays out the charge-unit display template, one label per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control577() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 886 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 886 "container_tracking_popup.aspx.cs"
            @__ctrl.Text = "\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ";
            
            #line default
            #line hidden
            
            #line 886 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 165081, 223, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the display label for the charge-unit code in the grid's normal, non-edit cells.
        /// Its value is set from the row by __DataBinding__control578.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control578() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            
            #line 890 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 889 "container_tracking_popup.aspx.cs"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 889 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 894 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_charge_unit";
            
            #line default
            #line hidden
            
            #line 891 "container_tracking_popup.aspx.cs"
            // Server ID and client name are both lbl_charge_unit, so client script can address the
            // label by that global name.
            @__ctrl.ID = "lbl_charge_unit";
            
            #line default
            #line hidden
            
            #line 892 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(120);
            
            #line default
            #line hidden
            
            #line 892 "container_tracking_popup.aspx.cs"
            // Binds the label's value when the grid binds the row's display template.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control578);
            
            #line default
            #line hidden
            
            #line 889 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 165304, 166, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Sets the label from the row's charge_unit when the cell is data bound. Unlike the edit
        /// template's text box, this handler has no data-item guard, so it relies on being bound
        /// inside a grid row.
        /// </summary>
        public void __DataBinding__control578(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxLabel Target = ((DevExpress.Web.ASPxEditors.ASPxLabel)(sender));
            // The cast throws InvalidCastException if the label is bound outside a grid data-item
            // template.
            DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(Target)).BindingContainer));
            
            #line 889 "container_tracking_popup.aspx.cs"
            // Value receives the raw object from Eval without conversion. The label formats it for
            // display itself.
            Target.Value = Eval("[charge_unit]");
        }
        
        /// <summary>
        /// Ends the code label's row and starts a second row, so the description label sits under
        /// the code label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control579() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 896 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 896 "container_tracking_popup.aspx.cs"
            @__ctrl.Text = "\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ";
            
            #line default
            #line hidden
            
            #line 896 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 165470, 284, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second display label, for the charge-unit description, which is filled by
        /// __DataBinding__control580.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control580() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            
            #line 899 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 898 "container_tracking_popup.aspx.cs"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 898 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 903 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_charge_unit_desc";
            
            #line default
            #line hidden
            
            #line 900 "container_tracking_popup.aspx.cs"
            // ID and client name are both lbl_charge_unit_desc, matching the naming pattern of the
            // code label above it.
            @__ctrl.ID = "lbl_charge_unit_desc";
            
            #line default
            #line hidden
            
            #line 901 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(120);
            
            #line default
            #line hidden
            
            #line 901 "container_tracking_popup.aspx.cs"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control580);
            
            #line default
            #line hidden
            
            #line 898 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 165754, 181, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Follows the same pattern as the code label: Eval with the bracketed name reads the
        /// description column by indexer from the current row's data item.
        /// </summary>
        public void __DataBinding__control580(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxLabel Target = ((DevExpress.Web.ASPxEditors.ASPxLabel)(sender));
            DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(Target)).BindingContainer));
            
            #line 898 "container_tracking_popup.aspx.cs"
            // Assigns the raw value, with no null-item guard, like __DataBinding__control578.
            Target.Value = Eval("[charge_unit_desc]");
        }
        
        /// <summary>
        /// Closes the display template's last cell, row and table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control581() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 905 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 905 "container_tracking_popup.aspx.cs"
            @__ctrl.Text = "\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ";
            
            #line default
            #line hidden
            
            #line 905 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 165935, 210, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the charge-unit display template from five children in order: opening table
        /// literal, code label, row-break literal, description label and closing literal. In this
        /// order the two labels stack in one two-row table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control576(System.Web.UI.Control __ctrl) {
            System.Web.IHttpHandler @__handler = this;
            
            #line 873 "container_tracking_popup.aspx.cs"
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control577();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 873 "container_tracking_popup.aspx.cs"
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl2;
            __ctrl2 = this.__BuildControl__control578();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 873 "container_tracking_popup.aspx.cs"
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control579();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 873 "container_tracking_popup.aspx.cs"
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl4;
            __ctrl4 = this.__BuildControl__control580();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 873 "container_tracking_popup.aspx.cs"
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control581();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Builds the grid column for charge units. No FieldName is set on it; what its cells show
        /// comes from its two templates. The display template is used in normal rows, and the
        /// bindable edit template is used when a row is being edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control564() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line 854 "container_tracking_popup.aspx.cs"
            // The bindable template builder pairs a build method with an extract method. The grid
            // can therefore instantiate the edit template for the editing row and later pull
            // values back through __ExtractValues__control565.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control565), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control565));
            
            #line default
            #line hidden
            
            #line 871 "container_tracking_popup.aspx.cs"
            // The display template has only a build method, so it is one-way: it shows row values
            // but gives nothing back to the grid.
            @__ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control576));
            
            #line default
            #line hidden
            
            #line 907 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Name = "charge_unit";
            
            #line default
            #line hidden
            
            #line 911 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).VisibleIndex = 4;
            
            #line default
            #line hidden
            
            #line 909 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(125);
            
            #line default
            #line hidden
            
            #line 910 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Caption = "charge_unit";
            
            #line default
            #line hidden
            // Visible index 4 places this column directly before the tax-code column, which has
            // visible index 5. The caption is the raw field name as written.
            return @__ctrl;
        }
        
        /// <summary>
        /// Background colour for the tax-code editor's style. The values 255, 239, 151 are the ones
        /// given to the charge-unit and currency combos' BackColor, so the three editable combos
        /// match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control584(DevExpress.Web.ASPxEditors.EditStyleBase __ctrl) {
            
            #line 925 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.Style)(__ctrl)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(151)))));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// KeyDown for the tax-code editor forwards to ProcessKeyDown, like the other combos and
        /// the description box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control585(DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents __ctrl) {
            
            #line 926 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the combo editor the grid creates for tax_code cells in edit mode. Items come
        /// from data source sql_tax_code, text and value are both tax_code, loading happens through
        /// callbacks, and the shared style and key handler are applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control583(DevExpress.Web.ASPxEditors.ComboBoxProperties __ctrl) {
            
            #line 914 "container_tracking_popup.aspx.cs"
            // Text and value are the same field, so the stored tax_code is exactly the code shown
            // in the list.
            __ctrl.TextField = "tax_code";
            
            #line default
            #line hidden
            
            #line 915 "container_tracking_popup.aspx.cs"
            __ctrl.ValueField = "tax_code";
            
            #line default
            #line hidden
            
            #line 916 "container_tracking_popup.aspx.cs"
            // The data source is looked up by ID, as with the charge-unit combo, so a control with
            // ID sql_tax_code must be findable from the grid.
            __ctrl.DataSourceID = "sql_tax_code";
            
            #line default
            #line hidden
            
            #line 917 "container_tracking_popup.aspx.cs"
            // Callback mode fetches items from the server in portions instead of rendering them
            // all with the page.
            __ctrl.EnableCallbackMode = true;
            
            #line default
            #line hidden
            
            #line 925 "container_tracking_popup.aspx.cs"
            // The helper writes into the style object the properties already own. The cast only
            // selects which declaration of Style is used.
            this.__BuildControl__control584(((DevExpress.Web.ASPxEditors.EditPropertiesBase)(__ctrl)).Style);
            
            #line default
            #line hidden
            
            #line 926 "container_tracking_popup.aspx.cs"
            // Attaches the shared KeyDown forwarding to this editor's client events.
            this.__BuildControl__control585(__ctrl.ClientSideEvents);
        }
        
        /// <summary>
        /// Builds the tax-code column. Unlike the charge-unit column, it binds FieldName tax_code
        /// directly and lets the grid create a combo editor from PropertiesComboBox, so it needs no
        /// templates. It is 50 pixels wide, and its caption is the field name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn __BuildControl__control582() {
            DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn();
            
            #line 913 "container_tracking_popup.aspx.cs"
            // The grid reads and writes this row field directly for this column, both for display
            // and for the value saved from the combo editor.
            @__ctrl.FieldName = "tax_code";
            
            #line default
            #line hidden
            
            #line 918 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Caption = "tax_code";
            
            #line default
            #line hidden
            
            #line 920 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).VisibleIndex = 5;
            
            #line default
            #line hidden
            
            #line 919 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 913 "container_tracking_popup.aspx.cs"
            // PropertiesComboBox holds the settings applied to each combo editor the grid creates
            // for this column's cells.
            this.__BuildControl__control583(@__ctrl.PropertiesComboBox);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the table for the currency-and-rate display template. Its first cell holds the
        /// currency label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control588() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 953 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 953 "container_tracking_popup.aspx.cs"
            @__ctrl.Text = "\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ";
            
            #line default
            #line hidden
            
            #line 953 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 167093, 223, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label that shows the row's currency code. It is 50 pixels wide and explicitly
        /// not underlined, unlike the underlined rate link beside it. Its text is set by
        /// __DataBinding__control589.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control589() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            
            #line 956 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 955 "container_tracking_popup.aspx.cs"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 955 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Underline = false;
            
            #line default
            #line hidden
            
            #line 957 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 958 "container_tracking_popup.aspx.cs"
            @__ctrl.ID = "lbl_currency_code";
            
            #line default
            #line hidden
            
            #line 959 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_currency_code";
            
            #line default
            #line hidden
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            #line 957 "container_tracking_popup.aspx.cs"
            // Binds the label's text when the grid binds the template's row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control589);
            
            #line default
            #line hidden
            
            #line 955 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 167316, 311, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Writes the currency code as text. Convert.ToString with the current culture turns a null
        /// Eval result into an empty string, so a row without a currency shows a blank label.
        /// Example: a stored USD becomes the text USD.
        /// </summary>
        public void __DataBinding__control589(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxLabel Target = ((DevExpress.Web.ASPxEditors.ASPxLabel)(sender));
            // The cast throws InvalidCastException if the label is bound outside a grid data-item
            // template.
            DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(Target)).BindingContainer));
            
            #line 955 "container_tracking_popup.aspx.cs"
            Target.Text = System.Convert.ToString(Eval("[currency_code]"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the literal markup that wraps the rate label in an anchor, whose click calls the
        /// page script link_OnClick with the row's visible index. The control holds two fixed
        /// strings and one slot filled at binding time. They render in the order static 0, bound 0,
        /// static 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control590() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The constructor arguments are two static strings and one data-bound string. They
            // match the SetStaticString indexes 0 and 1 and the single SetDataBoundString index 0
            // below.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 962 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 962 "container_tracking_popup.aspx.cs"
            // The first static piece closes the currency cell, opens the link cell and starts the
            // onclick attribute, up to the opening quote of the argument.
            @__ctrl.SetStaticString(0, "\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        <a onclick=\"link_OnClick('");
            
            #line default
            #line hidden
            
            #line 962 "container_tracking_popup.aspx.cs"
            // The second static piece closes the quoted argument, the call and the anchor's start
            // tag. The anchor itself is closed later by the __BuildControl__control592 literal, so
            // these two builders must stay paired.
            @__ctrl.SetStaticString(1, "\')\">\r\n                                                            ");
            
            #line default
            #line hidden
            
            #line 963 "container_tracking_popup.aspx.cs"
            // The index slot is filled by __DataBind__control590 each time a row is bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control590);
            
            #line default
            #line hidden
            
            #line 962 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 167627, 230, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Fills the slot with the grid's visible index of the row being bound. That is the row's
        /// position among displayed rows, not a key from the data. Example: on the row at visible
        /// index 3 the rendered tag is &lt;a onclick="link_OnClick('3')"&gt;.
        /// </summary>
        public void __DataBind__control590(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container;
            // The cast throws if this literal is placed in anything other than a grid data-item
            // template, since it needs the container's VisibleIndex.
            Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(Target.BindingContainer));
            
            #line 963 "container_tracking_popup.aspx.cs"
            // The integer is formatted with the current culture; a non-negative index comes out as
            // plain digits.
            Target.SetDataBoundString(0, System.Convert.ToString(Container.VisibleIndex, System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the label that serves as the link text: underlined, blue, with a pointer cursor.
        /// Its DisabledStyle turns it black, without underline and with the default cursor, so once
        /// disabled it no longer looks clickable. The anchor's onclick is separate markup around
        /// the label and is not changed by this style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control591() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            
            #line 966 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 965 "container_tracking_popup.aspx.cs"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 965 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Underline = true;
            
            #line default
            #line hidden
            
            #line 967 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(100);
            
            #line default
            #line hidden
            
            #line 968 "container_tracking_popup.aspx.cs"
            // Server ID and client name are both lbl_link. The label repeats in every bound row,
            // so this client name is not unique across rows.
            @__ctrl.ID = "lbl_link";
            
            #line default
            #line hidden
            
            #line 969 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_link";
            
            #line default
            #line hidden
            
            #line 970 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ForeColor = System.Drawing.Color.Blue;
            
            #line default
            #line hidden
            
            #line 971 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Cursor = "pointer";
            
            #line default
            #line hidden
            
            #line 973 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.Style)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).DisabledStyle)).ForeColor = System.Drawing.Color.Black;
            
            #line default
            #line hidden
            
            #line 974 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxClasses.AppearanceStyleBase)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).DisabledStyle)).Cursor = "default";
            
            #line default
            #line hidden
            
            #line 975 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.Style)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).DisabledStyle)).Font.Underline = false;
            
            #line default
            #line hidden
            
            #line 974 "container_tracking_popup.aspx.cs"
            // The text comes from __DataBinding__control591 when the row is bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control591);
            
            #line default
            #line hidden
            
            #line 748 "container_tracking_popup.aspx.cs"
            // lbl_link_Init runs on the Init event, which comes before the DataBinding handler
            // sets the text.
            @__ctrl.Init += new System.EventHandler(this.lbl_link_Init);
            
            #line default
            #line hidden
            
            #line 965 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 167923, 476, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Sets the link text to the result of GetRate for this row's rate_type. A null Eval result
        /// is replaced by an empty string before the call, so GetRate receives either the row's
        /// value or an empty string. Convert.ToString then turns a null result into an empty
        /// string.
        /// </summary>
        public void __DataBinding__control591(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxLabel Target = ((DevExpress.Web.ASPxEditors.ASPxLabel)(sender));
            DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(Target)).BindingContainer));
            
            #line 965 "container_tracking_popup.aspx.cs"
            // rate_type is read without brackets, so Eval looks it up by property or column name,
            // and it is evaluated twice when not null. A database null arrives as DBNull.Value,
            // which is not null, and is passed to GetRate unchanged.
            Target.Text = System.Convert.ToString(GetRate((Eval("rate_type") == null ? "" : Eval("rate_type"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closing literal for the currency-and-rate template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control592() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 977 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 977 "container_tracking_popup.aspx.cs"
            // Ends the anchor opened by the data-bound literal, then the cell, the row and the
            // table.
            @__ctrl.Text = "\r\n                                                        </a>\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ";
            
            #line default
            #line hidden
            
            #line 977 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 168399, 272, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the currency-and-rate display template. The children are the table opener,
        /// currency label, data-bound anchor opener, rate label, and the anchor-and-table closer.
        /// The rate label must be added between the anchor-opening and anchor-closing literals, or
        /// the click area no longer wraps it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control587(System.Web.UI.Control __ctrl) {
            System.Web.IHttpHandler @__handler = this;
            
            #line 955 "container_tracking_popup.aspx.cs"
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control588();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 955 "container_tracking_popup.aspx.cs"
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl2;
            __ctrl2 = this.__BuildControl__control589();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 955 "container_tracking_popup.aspx.cs"
            System.Web.UI.DataBoundLiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control590();
            
            #line default
            #line hidden
            // Once the data-bound literal is a child of the container, it is bound along with the
            // container. The visible index is therefore written separately for each row.
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 955 "container_tracking_popup.aspx.cs"
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl4;
            __ctrl4 = this.__BuildControl__control591();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 955 "container_tracking_popup.aspx.cs"
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control592();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Opens the table for another template; its first cell holds the currency combo built
        /// next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control594() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 980 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 980 "container_tracking_popup.aspx.cs"
            @__ctrl.Text = "\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ";
            
            #line default
            #line hidden
            
            #line 980 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 168750, 223, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Client events for the currency combo. KeyDown is shared with the other editors.
        /// ValueChanged names the script function cbo_currency_code_ValueChanged, spelled without
        /// the 2 that ends the combo's own ID and client name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control596(DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents __ctrl) {
            
            #line 994 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
            
            #line default
            #line hidden
            
            #line 1029 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.EditClientSideEvents)(__ctrl)).ValueChanged = "cbo_currency_code_ValueChanged";
        }
        
        /// <summary>
        /// Builds the currency combo for a grid template. It takes items from sql_currency, with
        /// currency_code as both text and value, and is 50 pixels wide. It loads items through
        /// callbacks, uses the shared background colour, and wires server Callback and Init
        /// handlers. Its settings match the charge-unit combo's, except that this combo has no list
        /// columns, so the drop-down shows only the text field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControl__control595() {
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            
            #line 992 "container_tracking_popup.aspx.cs"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 991 "container_tracking_popup.aspx.cs"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 991 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 993 "container_tracking_popup.aspx.cs"
            // ID and client name are both cbo_currency_code2. Client script reaches the combo by
            // that name, while its ValueChanged script has a different name.
            @__ctrl.ID = "cbo_currency_code2";
            
            #line default
            #line hidden
            
            #line 995 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 1024 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl)).AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 1025 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "cbo_currency_code2";
            
            #line default
            #line hidden
            
            #line 996 "container_tracking_popup.aspx.cs"
            // Text and value use the same field, so the stored value is the currency code itself.
            @__ctrl.TextField = "currency_code";
            
            #line default
            #line hidden
            
            #line 997 "container_tracking_popup.aspx.cs"
            @__ctrl.ValueField = "currency_code";
            
            #line default
            #line hidden
            
            #line 998 "container_tracking_popup.aspx.cs"
            // Callback mode fetches the currency list in portions from the server, with each
            // request raising the Callback event wired below.
            @__ctrl.EnableCallbackMode = true;
            
            #line default
            #line hidden
            
            #line 1027 "container_tracking_popup.aspx.cs"
            // A control with ID sql_currency must be resolvable from this combo when it binds.
            @__ctrl.DataSourceID = "sql_currency";
            
            #line default
            #line hidden
            
            #line 1028 "container_tracking_popup.aspx.cs"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(151)))));
            
            #line default
            #line hidden
            
            #line 1034 "container_tracking_popup.aspx.cs"
            ((DevExpress.Web.ASPxEditors.ASPxTextEdit)(@__ctrl)).DisplayFormatString = "{0}";
            
            #line default
            #line hidden
            
            #line 1035 "container_tracking_popup.aspx.cs"
            // With no list columns, {0} refers to the text field, so the box shows just the
            // currency code.
            @__ctrl.TextFormatString = "{0}";
            
            #line default
            #line hidden
            
            #line 1038 "container_tracking_popup.aspx.cs"
            // Attaches the KeyDown and ValueChanged client handlers.
            this.__BuildControl__control596(@__ctrl.ClientSideEvents);
            
            #line default
            #line hidden
            
            #line 1040 "container_tracking_popup.aspx.cs"
            // cbo_currency_code2_Callback handles the combo's callback requests for items.
            @__ctrl.Callback += new DevExpress.Web.ASPxClasses.CallbackEventHandlerBase(this.cbo_currency_code2_Callback);
            
            #line default
            #line hidden
            
            #line 747 "container_tracking_popup.aspx.cs"
            // cbo_currency_code2_Init runs as the combo enters the control tree, before any data
            // binding of its template.
            @__ctrl.Init += new System.EventHandler(this.cbo_currency_code2_Init);
            
            #line default
            #line hidden
            
            #line 991 "container_tracking_popup.aspx.cs"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 168973, 723, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
