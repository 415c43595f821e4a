/*
 * Builds, piece by piece, the controls of a grid's edit form on the
 * tm_order_container_tracking_popup page: an image-button command column, and an edit template
 * laid out as an HTML table with labelled combo boxes for a vehicle, a first driver and a second
 * driver, plus a trailer row. The label and combo builders bind each new control to this page as
 * its template control and apply the page skin and theme before their own settings, then return
 * the control to the caller that places it. The combo boxes run in callback mode, so their items
 * come from the server handlers wired to them, and their DataBinding handlers copy the current
 * row's values in only when a data item exists. On the client, choosing a vehicle pushes that
 * vehicle's default driver IC numbers into the two driver combos, so the ClientInstanceName values
 * and the column names used in that script must stay in step.
 */
namespace ASP {
    #line 1 "tm_order_container_tracking_popup.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 1 "tm_order_container_tracking_popup.aspx"
    using System.Web;
    
    #line default
    #line hidden
    using System.Web.Security;
    
    #line 1 "tm_order_container_tracking_popup.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    using System.Web.UI.HtmlControls;
    
    #line 1 "tm_order_container_tracking_popup.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    using System.Web.UI.WebControls.WebParts;
    
    
    #line 2 "tm_order_container_tracking_popup.aspx"
    using DevExpress.Web.ASPxGridView;
    
    #line default
    #line hidden
    
    #line 8 "tm_order_container_tracking_popup.aspx"
    
    #line 9 "tm_order_container_tracking_popup.aspx"
    
    #line 10 "tm_order_container_tracking_popup.aspx"
    
    #line 11 "tm_order_container_tracking_popup.aspx"
    
    #line 13 "tm_order_container_tracking_popup.aspx"
    using DevExpress.Web.ASPxEditors;
    
    #line 15 "tm_order_container_tracking_popup.aspx"
    using System.Data.SqlClient;
    
    #line 16 "tm_order_container_tracking_popup.aspx"
    
    
    #line 1 "tm_order_container_tracking_popup.aspx"
    public partial class tm_order_container_tracking_popup_aspx : ZalvoNia.tm_order.container_tracking_popup, System.Web.IHttpHandler {
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the grid's command column with image buttons for edit, update and cancel.
        /// VisibleIndex 1 places it second among visible columns, after index 0, and the Name
        /// "edit" lets other code find the column by name. The three button objects already belong
        /// to the new column, so each helper builder configures its button in place rather than
        /// returning a replacement.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewCommandColumn __BuildControl__control120() {
            DevExpress.Web.ASPxGridView.GridViewCommandColumn __ctrl = new DevExpress.Web.ASPxGridView.GridViewCommandColumn();
#line 236 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).VisibleIndex = 1;
            
            #line default
            #line hidden
            
            #line 237 "tm_order_container_tracking_popup.aspx"
            // Image mode renders each command as an image instead of a link or push button; the
            // column width set next is 25 pixels.
            __ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            
            #line default
            #line hidden
            
            #line 238 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 239 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "edit";
            
            #line default
            #line hidden
            
            #line 240 "tm_order_container_tracking_popup.aspx"
            // The Edit button puts a row into edit mode, where the combos built in this class live
            // inside a GridViewEditItemTemplateContainer, as their DataBinding handlers require.
            __BuildControl__control518(__ctrl.EditButton);
            
            #line default
            #line hidden
            
            #line 241 "tm_order_container_tracking_popup.aspx"
            // Update ends editing and saves the row; its builder receives the existing button
            // object, so whatever it sets shows on this column's Update button.
            __BuildControl__control520(__ctrl.UpdateButton);
            
            #line default
            #line hidden
            
            #line 242 "tm_order_container_tracking_popup.aspx"
            // Cancel leaves edit mode without saving; it is configured in place like the two
            // buttons before it.
            __BuildControl__control522(__ctrl.CancelButton);
            
            #line default
            #line hidden
            // The column is not added to any collection here; the caller places it in the grid.
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Emits the raw markup that opens a table, its first row and its first cell, so the V
        /// label and the vehicle combo that follow sit side by side. The table, row and cell are
        /// left open for the later fragments to close.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl __ctrl;
            // The verbatim string keeps its leading newline and indentation, so that whitespace
            // reaches the browser as written; each doubled quote becomes a single quote in the
            // output.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                <table style=""width: inherit"">
                                                    <tr>
                                                        <td style=""margin-right: 10px"">
                                                            ");
            // Setting TemplateControl ties the literal to this page, as is done for every label
            // and combo built here.
            __ctrl.TemplateControl = this;

            #line 289 "tm_order_container_tracking_popup.aspx"
            // Passes the control together with a fixed set of values to
            // __PageInspector_SetTraceData; the local variable cannot be reassigned by that call,
            // so the same control is returned afterwards.
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    66871,
                    289,
                    true});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the V caption for the vehicle row. Skin and theme are applied before ID, Text and
        /// Width are set, so these explicit values win over anything the skin supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control130() {
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            ((System.Web.UI.Control)(__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 295 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).ID = "lbl_v";
            
            #line default
            #line hidden
            
            #line 296 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(__ctrl)).ClientInstanceName = "lbl_v";
            
            #line default
            #line hidden
            
            #line 297 "tm_order_container_tracking_popup.aspx"
            // Text "V" is a fixed caption, not bound to data; the client name lbl_v set just
            // before exposes the label to page script.
            __ctrl.Text = "V";
            
            #line default
            #line hidden
            
            #line 298 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 294 "tm_order_container_tracking_popup.aspx"
            // Same trace call as for the literals, with this label's own fixed values; the label
            // is returned unchanged.
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    67160,
                    166,
                    false});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Closes the label cell and opens the next cell, so the vehicle combo renders to the right
        /// of the V label in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control131() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            __ctrl.TemplateControl = this;

            #line 301 "tm_order_container_tracking_popup.aspx"
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    67326,
                    187,
                    true});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Defines the first vehicle drop-down column. FieldName selects which field of each item
        /// fills it, and its first position in the collection makes it {0} in the combo's
        /// TextFormatString.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control134() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
#line 313 "tm_order_container_tracking_popup.aspx"
            // vehicle_plate_no is also the combo's ValueField and TextField, so one field serves
            // as the stored value, the text that filtering matches and this visible column.
            __ctrl.FieldName = "vehicle_plate_no";
            
            #line default
            #line hidden
            
            #line 314 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "vehicle_plate_no";
            
            #line default
            #line hidden
            
            #line 315 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Plate No";
            
            #line default
            #line hidden
            
            #line 316 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Driver 1 IC column, second in the collection and so {1} in the text format. The vehicle
        /// combo's ValueChanged script reads it by the name default_driver1_ic, so the name must
        /// stay as it is for that script to find it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control135() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
#line 318 "tm_order_container_tracking_popup.aspx"
            __ctrl.FieldName = "default_driver1_ic";
            
            #line default
            #line hidden
            
            #line 319 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "default_driver1_ic";
            
            #line default
            #line hidden
            
            #line 320 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Driver 1";
            
            #line default
            #line hidden
            
            #line 321 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Driver 1 name column, third in the collection and so {2} in the vehicle
        /// TextFormatString.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control136() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
#line 323 "tm_order_container_tracking_popup.aspx"
            __ctrl.FieldName = "default_driver1_name";
            
            #line default
            #line hidden
            
            #line 324 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "default_driver1_name";
            
            #line default
            #line hidden
            
            #line 325 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Name";
            
            #line default
            #line hidden
            
            #line 326 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Driver 2 IC column, read by name in the ValueChanged script to preset the second driver
        /// combo. It is fourth, so it falls outside the three slots of the vehicle text format and
        /// only appears in the drop-down list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control137() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
#line 328 "tm_order_container_tracking_popup.aspx"
            __ctrl.FieldName = "default_driver2_ic";
            
            #line default
            #line hidden
            
            #line 329 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "default_driver2_ic";
            
            #line default
            #line hidden
            
            #line 330 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Driver 2";
            
            #line default
            #line hidden
            
            #line 331 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Driver 2 name column, fifth and last; like the driver 2 IC column it appears in the
        /// drop-down list only, since the text format stops at {2}.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control138() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
#line 333 "tm_order_container_tracking_popup.aspx"
            __ctrl.FieldName = "default_driver2_name";
            
            #line default
            #line hidden
            
            #line 334 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "default_driver2_name";
            
            #line default
            #line hidden
            
            #line 335 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Name";
            
            #line default
            #line hidden
            
            #line 336 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Fills the vehicle combo's Columns with five columns in a fixed order. The order matters:
        /// TextFormatString "{0}/{1}/{2}" picks columns by position, so a vehicle with plate P1,
        /// driver 1 IC D-1 and name N shows the text P1/D-1/N. Reordering these Add calls changes
        /// that text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control133(DevExpress.Web.ASPxEditors.ListBoxColumnCollection __ctrl) {
            // Each builder returns a new column, so calling this method twice on one collection
            // would add every column twice.
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl1 = this.__BuildControl__control134();
            __ctrl.Add(__ctrl1);
            
            #line 317 "tm_order_container_tracking_popup.aspx"
            
            #line default
            #line hidden
            
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl2 = this.__BuildControl__control135();
            __ctrl.Add(__ctrl2);
            
            #line 322 "tm_order_container_tracking_popup.aspx"
            
            #line default
            #line hidden
            
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl3 = this.__BuildControl__control136();
            __ctrl.Add(__ctrl3);
            
            #line 327 "tm_order_container_tracking_popup.aspx"
            
            #line default
            #line hidden
            
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl4 = this.__BuildControl__control137();
            __ctrl.Add(__ctrl4);
            
            #line 332 "tm_order_container_tracking_popup.aspx"
            
            #line default
            #line hidden
            
            // Last column added; no format slot depends on its position.
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl5 = this.__BuildControl__control138();
            __ctrl.Add(__ctrl5);
            
            #line 337 "tm_order_container_tracking_popup.aspx"
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Attaches client-side script to the vehicle combo. ValueChanged reads the selected item
        /// and, when one exists, copies its default_driver1_ic and default_driver2_ic column texts
        /// into the combos with client names cbo_driver and cbo_driver2. When the typed text
        /// matches no list item, GetSelectedItem returns nothing and both driver combos keep their
        /// current values. KeyDown passes the raw key code to the page function ProcessKeyDown2,
        /// and Init and EndCallback name page functions by string, so those functions must exist in
        /// the page script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control139(DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents __ctrl) {
#line 347 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.EditClientSideEvents)(__ctrl)).ValueChanged = "function(s,e){\r\n                                                                                        var item_vehicle = s.GetSelectedItem();\r\n                                                                                        if(item_vehicle)\r\n                                                                                        {      \r\n                                                                                        cbo_driver.SetValue(item_vehicle.GetColumnText(\"default_driver1_ic\"));\r\n                                                                                        cbo_driver2.SetValue(item_vehicle.GetColumnText(\"default_driver2_ic\"));\r\n                                                                                        } \r\n                                                                                      }";
            
            #line default
            #line hidden
            
            #line 367 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown2(e.htmlEvent.keyCode); }";
            
            #line default
            #line hidden
            
            #line 368 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxClasses.ClientSideEvents)(__ctrl)).Init = "cbo_vehicle_Init";
            
            #line default
            #line hidden
            
            #line 369 "tm_order_container_tracking_popup.aspx"
            // EndCallback fires after each callback the combo makes, such as fetching a further
            // page of filtered items, so cbo_vehicle_EndCallback runs with the refreshed list.
            __ctrl.EndCallback = "cbo_vehicle_EndCallback";
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the vehicle combo. It holds no full item list: with callback mode on, items
        /// arrive from the server handlers wired at the end, and its value is the plate number as a
        /// string. Skin and theme are applied first so the explicit settings that follow override
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControl__control132() {
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            ((System.Web.UI.Control)(__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 341 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(__ctrl)).AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 342 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).ID = "cbo_vehicle";
            
            #line default
            #line hidden
            
            #line 343 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(__ctrl)).ClientInstanceName = "cbo_vehicle";
            
            #line default
            #line hidden
            
            #line 344 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(110D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 345 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 346 "tm_order_container_tracking_popup.aspx"
            // In callback mode the list loads 10 items per request; scrolling past them asks the
            // server for the next 10 through ItemsRequestedByFilterCondition.
            __ctrl.CallbackPageSize = 10;
            
            #line default
            #line hidden
            
            #line 348 "tm_order_container_tracking_popup.aspx"
            // DropDown style lets the user type text that matches no list item, unlike
            // DropDownList, so the ValueChanged script can run with no selected item.
            __ctrl.DropDownStyle = DevExpress.Web.ASPxEditors.DropDownStyle.DropDown;
            
            #line default
            #line hidden
            
            #line 349 "tm_order_container_tracking_popup.aspx"
            // Width of the drop-down list, separate from the 110-pixel width of the editor itself.
            __ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 350 "tm_order_container_tracking_popup.aspx"
            // The plate number is the stored value; the DataBinding handler loads the row's
            // vehicle_plate_no into this same value.
            __ctrl.ValueField = "vehicle_plate_no";
            
            #line default
            #line hidden
            
            #line 351 "tm_order_container_tracking_popup.aspx"
            // Turns on on-demand loading: items are not sent with the page but fetched per filter
            // text and index range by the handlers.
            __ctrl.EnableCallbackMode = true;
            
            #line default
            #line hidden
            
            #line 352 "tm_order_container_tracking_popup.aspx"
            // False keeps client-side changes to the item list from being sent back to the server.
            __ctrl.EnableSynchronization = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
            
            #line 353 "tm_order_container_tracking_popup.aspx"
            // A minimum filter length of 0 means even empty input counts as a filter, so opening
            // the list with nothing typed still requests the first page of items.
            __ctrl.FilterMinLength = 0;
            
            #line default
            #line hidden
            
            #line 354 "tm_order_container_tracking_popup.aspx"
            // StartsWith filtering: typing P1 offers items whose text begins with P1, such as P10,
            // but not XP1.
            __ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            
            #line default
            #line hidden
            
            #line 355 "tm_order_container_tracking_popup.aspx"
            // Values stay strings, so a plate such as 0123 keeps its leading zero rather than
            // being read as a number.
            __ctrl.ValueType = typeof(string);
            
            #line default
            #line hidden
            
            #line 357 "tm_order_container_tracking_popup.aspx"
            __ctrl.TextField = "vehicle_plate_no";
            
            #line default
            #line hidden
            
            #line 358 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxTextEdit)(__ctrl)).DisplayFormatString = "{0}";
            
            #line default
            #line hidden
            
            #line 359 "tm_order_container_tracking_popup.aspx"
            // Text shown in the input after an item is chosen, taken from the first three columns
            // by position.
            __ctrl.TextFormatString = "{0}/{1}/{2}";
            
            #line default
            #line hidden
            
            #line 360 "tm_order_container_tracking_popup.aspx"
            // The column collection is passed in and filled in place before the event handlers are
            // attached.
            this.__BuildControl__control133(__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 360 "tm_order_container_tracking_popup.aspx"
            // Client events are written onto the combo's own ClientSideEvents object, in the same
            // in-place way as the columns.
            this.__BuildControl__control139(__ctrl.ClientSideEvents);
            
            #line default
            #line hidden
            
            #line 371 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control132);
            
            #line default
            #line hidden
            
            #line 306 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).Init += new System.EventHandler(this.cbo_Init);
            
            #line default
            #line hidden
            
            #line 373 "tm_order_container_tracking_popup.aspx"
            // ItemRequestedByValue lets the server turn a stored plate number into a list item
            // when the combo has a value but that item has not been loaded, as happens after data
            // binding in callback mode.
            __ctrl.ItemRequestedByValue += new DevExpress.Web.ASPxEditors.ListEditItemRequestedByValueEventHandler(this.cbo_vehicle_ItemRequestedByValue);
            
            #line default
            #line hidden
            
            #line 309 "tm_order_container_tracking_popup.aspx"
            // ItemsRequestedByFilterCondition supplies each page of items matching the typed
            // filter; the combo has no data source set here, so these handlers are where its items
            // come from.
            __ctrl.ItemsRequestedByFilterCondition += new DevExpress.Web.ASPxEditors.ListEditItemsRequestedByFilterConditionEventHandler(this.cbo_vehicle_ItemsRequestedByFilterCondition);
            
            #line default
            #line hidden

            #line 340 "tm_order_container_tracking_popup.aspx"
            // Records the finished combo with __PageInspector_SetTraceData and its fixed values
            // before returning it.
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    67513,
                    3075,
                    false});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Runs when the vehicle combo is data-bound. It casts the binding container to
        /// GridViewEditItemTemplateContainer, so placing this combo in any other kind of container
        /// makes the cast throw InvalidCastException. When the page has a current data item, the
        /// row's vehicle_plate_no, read through the bracketed indexer form of Eval, becomes the
        /// combo's Value; otherwise Value keeps whatever it held.
        /// </summary>
        public void __DataBinding__control132(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxComboBox target = ((DevExpress.Web.ASPxEditors.ASPxComboBox)(sender));
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer BindingContainer = ((DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(target)).BindingContainer));
            // The check keeps Eval from running when there is no current item to read from.
            if ((this.Page.GetDataItem() != null)) {

#line 340 "tm_order_container_tracking_popup.aspx"
                ((DevExpress.Web.ASPxEditors.ASPxEditBase)(target)).Value = this.Eval("[vehicle_plate_no]");
                
                #line default
                #line hidden
            }
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Closes the vehicle cell and row, then opens a new row and its first cell for the D1
        /// label, so the first driver gets its own table row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td style=""margin-right: 10px"">
                                                            ");
            __ctrl.TemplateControl = this;

            #line 372 "tm_order_container_tracking_popup.aspx"
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    70588,
                    331,
                    true});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the D1 caption for the first driver; same shape as the V label, with client name
        /// lbl_d and a fixed 15-pixel width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control141() {
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            ((System.Web.UI.Control)(__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 377 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).ID = "lbl_d";
            
            #line default
            #line hidden
            
            #line 378 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(__ctrl)).ClientInstanceName = "lbl_d";
            
            #line default
            #line hidden
            
            #line 379 "tm_order_container_tracking_popup.aspx"
            __ctrl.Text = "D1";
            
            #line default
            #line hidden
            
            #line 380 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 376 "tm_order_container_tracking_popup.aspx"
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    70919,
                    167,
                    false});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Closes the D1 label cell and opens the cell that holds the first driver combo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            __ctrl.TemplateControl = this;

            #line 383 "tm_order_container_tracking_popup.aspx"
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    71086,
                    187,
                    true});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Driver IC column, first in the driver list. The combo uses driver_ic_no as both
        /// ValueField and TextField, and this column is {0} in its "{0}/{1}" format; unlike the
        /// vehicle columns, no width is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control145() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
#line 394 "tm_order_container_tracking_popup.aspx"
            __ctrl.FieldName = "driver_ic_no";
            
            #line default
            #line hidden
            
            #line 395 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "driver_ic_no";
            
            #line default
            #line hidden
            
            #line 396 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "IC No";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Driver name column, {1} in the format, so IC I-7 with name N shows as I-7/N after
        /// selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control146() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
#line 399 "tm_order_container_tracking_popup.aspx"
            __ctrl.FieldName = "name";
            
            #line default
            #line hidden
            
            #line 400 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "name";
            
            #line default
            #line hidden
            
            #line 401 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Name";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Fills the first driver combo's columns, IC then name; swapping these Add calls would
        /// also swap the two parts of the selected text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control144(DevExpress.Web.ASPxEditors.ListBoxColumnCollection __ctrl) {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl1 = this.__BuildControl__control145();
            __ctrl.Add(__ctrl1);
            
            #line 397 "tm_order_container_tracking_popup.aspx"
            
            #line default
            #line hidden
            
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl2 = this.__BuildControl__control146();
            __ctrl.Add(__ctrl2);
            
            #line 402 "tm_order_container_tracking_popup.aspx"
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Client events for the first driver combo. There is no ValueChanged script here, so
        /// picking a driver changes no other combo; only the vehicle combo pushes values into this
        /// one. KeyDown goes to the shared ProcessKeyDown2 page function, while Init and
        /// EndCallback name driver-specific page functions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control147(DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents __ctrl) {
#line 404 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown2(e.htmlEvent.keyCode); }";
            
            #line default
            #line hidden
            
            #line 405 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxClasses.ClientSideEvents)(__ctrl)).Init = "cbo_driver_Init";
            
            #line default
            #line hidden
            
            #line 406 "tm_order_container_tracking_popup.aspx"
            __ctrl.EndCallback = "cbo_driver_EndCallback";
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the first driver combo under client name cbo_driver, the name the vehicle script
        /// writes to. Its settings match the vehicle combo except for the 200-pixel drop-down, the
        /// driver_ic_no value and text field, and a two-part text format. Its item handlers are the
        /// cbo_driver pair, while Init goes to cbo_Init, which all three combos share, so a change
        /// there affects vehicle, first driver and second driver alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControl__control143() {
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            ((System.Web.UI.Control)(__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 388 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(__ctrl)).AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 389 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).ID = "cbo_driver";
            
            #line default
            #line hidden
            
            #line 390 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(__ctrl)).ClientInstanceName = "cbo_driver";
            
            #line default
            #line hidden
            
            #line 391 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(110D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 392 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 393 "tm_order_container_tracking_popup.aspx"
            __ctrl.CallbackPageSize = 10;
            
            #line default
            #line hidden
            
            #line 403 "tm_order_container_tracking_popup.aspx"
            __ctrl.DropDownStyle = DevExpress.Web.ASPxEditors.DropDownStyle.DropDown;
            
            #line default
            #line hidden
            
            #line 407 "tm_order_container_tracking_popup.aspx"
            __ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 408 "tm_order_container_tracking_popup.aspx"
            __ctrl.ValueField = "driver_ic_no";
            
            #line default
            #line hidden
            
            #line 409 "tm_order_container_tracking_popup.aspx"
            __ctrl.EnableCallbackMode = true;
            
            #line default
            #line hidden
            
            #line 410 "tm_order_container_tracking_popup.aspx"
            __ctrl.EnableSynchronization = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
            
            #line 411 "tm_order_container_tracking_popup.aspx"
            __ctrl.FilterMinLength = 0;
            
            #line default
            #line hidden
            
            #line 412 "tm_order_container_tracking_popup.aspx"
            __ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            
            #line default
            #line hidden
            
            #line 413 "tm_order_container_tracking_popup.aspx"
            __ctrl.ValueType = typeof(string);
            
            #line default
            #line hidden
            
            #line 414 "tm_order_container_tracking_popup.aspx"
            __ctrl.TextField = "driver_ic_no";
            
            #line default
            #line hidden
            
            #line 415 "tm_order_container_tracking_popup.aspx"
            // Two-part text format: IC, then name, matching the two columns added next.
            __ctrl.TextFormatString = "{0}/{1}";
            
            #line default
            #line hidden
            
            #line 416 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxTextEdit)(__ctrl)).DisplayFormatString = "{0}";
            
            #line default
            #line hidden
            
            #line 417 "tm_order_container_tracking_popup.aspx"
            this.__BuildControl__control144(__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 418 "tm_order_container_tracking_popup.aspx"
            this.__BuildControl__control147(__ctrl.ClientSideEvents);
            
            #line default
            #line hidden
            
            #line 400 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control143);
            
            #line default
            #line hidden
            
            #line 421 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).Init += new System.EventHandler(this.cbo_Init);
            
            #line default
            #line hidden
            
            #line 427 "tm_order_container_tracking_popup.aspx"
            // Resolves a bound driver_ic_no into a list item when the value set from data is not
            // among the items loaded so far.
            __ctrl.ItemRequestedByValue += new DevExpress.Web.ASPxEditors.ListEditItemRequestedByValueEventHandler(this.cbo_driver_ItemRequestedByValue);
            
            #line default
            #line hidden
            
            #line 432 "tm_order_container_tracking_popup.aspx"
            // Supplies driver items for the typed filter, 10 at a time per the callback page size.
            __ctrl.ItemsRequestedByFilterCondition += new DevExpress.Web.ASPxEditors.ListEditItemsRequestedByFilterConditionEventHandler(this.cbo_driver_ItemsRequestedByFilterCondition);
            
            #line default
            #line hidden

            #line 387 "tm_order_container_tracking_popup.aspx"
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    71273,
                    1558,
                    false});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Same binding rule as the vehicle combo: the container must be a
        /// GridViewEditItemTemplateContainer, and the row's driver_ic_no is loaded into Value only
        /// when a data item exists.
        /// </summary>
        public void __DataBinding__control143(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxComboBox target = ((DevExpress.Web.ASPxEditors.ASPxComboBox)(sender));
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer BindingContainer = ((DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(target)).BindingContainer));
            if ((this.Page.GetDataItem() != null)) {

#line 384 "tm_order_container_tracking_popup.aspx"
                ((DevExpress.Web.ASPxEditors.ASPxEditBase)(target)).Value = this.Eval("[driver_ic_no]");
                
                #line default
                #line hidden
            }
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Closes the first driver row and opens another row whose first cell uses the auto-style3
        /// CSS class instead of the inline margin style of the earlier rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control148() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""auto-style3"">
                                                            ");
            __ctrl.TemplateControl = this;

            #line 434 "tm_order_container_tracking_popup.aspx"
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    72831,
                    324,
                    true});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the D2 caption for the second driver, client name lbl_d_2, same size and order of
        /// steps as the other labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control149() {
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            ((System.Web.UI.Control)(__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 439 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).ID = "lbl_d_2";
            
            #line default
            #line hidden
            
            #line 440 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(__ctrl)).ClientInstanceName = "lbl_d_2";
            
            #line default
            #line hidden
            
            #line 441 "tm_order_container_tracking_popup.aspx"
            __ctrl.Text = "D2";
            
            #line default
            #line hidden
            
            #line 442 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 438 "tm_order_container_tracking_popup.aspx"
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    73155,
                    171,
                    false});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Closes the D2 label cell and opens the cell that holds the second driver combo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control150() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            __ctrl.TemplateControl = this;

            #line 444 "tm_order_container_tracking_popup.aspx"
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    73326,
                    187,
                    true});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// IC column of the second driver list, with the same field and caption as in the first
        /// driver list; it fills slot {0} of this combo's format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control153() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
#line 455 "tm_order_container_tracking_popup.aspx"
            __ctrl.FieldName = "driver_ic_no";
            
            #line default
            #line hidden
            
            #line 456 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "driver_ic_no";
            
            #line default
            #line hidden
            
            #line 457 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "IC No";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Name column of the second driver list, slot {1} in "{0}/{1}".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control154() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
#line 460 "tm_order_container_tracking_popup.aspx"
            __ctrl.FieldName = "name";
            
            #line default
            #line hidden
            
            #line 461 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "name";
            
            #line default
            #line hidden
            
            #line 462 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Name";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Column set for the second driver combo, built from new column objects, so editing one
        /// driver list's columns leaves the other's alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control152(DevExpress.Web.ASPxEditors.ListBoxColumnCollection __ctrl) {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl1 = this.__BuildControl__control153();
            __ctrl.Add(__ctrl1);
            
            #line 458 "tm_order_container_tracking_popup.aspx"
            
            #line default
            #line hidden
            
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl2 = this.__BuildControl__control154();
            __ctrl.Add(__ctrl2);
            
            #line 463 "tm_order_container_tracking_popup.aspx"
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Client events for the second driver combo: the shared key handler plus Init and
        /// EndCallback functions specific to cbo_driver2. As with the first driver, nothing here
        /// changes other combos.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control155(DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents __ctrl) {
#line 465 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown2(e.htmlEvent.keyCode); }";
            
            #line default
            #line hidden
            
            #line 466 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxClasses.ClientSideEvents)(__ctrl)).Init = "cbo_driver2_Init";
            
            #line default
            #line hidden
            
            #line 467 "tm_order_container_tracking_popup.aspx"
            __ctrl.EndCallback = "cbo_driver2_EndCallback";
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the second driver combo under client name cbo_driver2, the second target of the
        /// vehicle script. Its options mirror the first driver combo, so both lists have the same
        /// shape and format, but its item handlers are the cbo_driver2 pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControl__control151() {
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            ((System.Web.UI.Control)(__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 449 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(__ctrl)).AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 450 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).ID = "cbo_driver2";
            
            #line default
            #line hidden
            
            #line 451 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(__ctrl)).ClientInstanceName = "cbo_driver2";
            
            #line default
            #line hidden
            
            #line 452 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(110D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 453 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 454 "tm_order_container_tracking_popup.aspx"
            __ctrl.CallbackPageSize = 10;
            
            #line default
            #line hidden
            
            #line 464 "tm_order_container_tracking_popup.aspx"
            __ctrl.DropDownStyle = DevExpress.Web.ASPxEditors.DropDownStyle.DropDown;
            
            #line default
            #line hidden
            
            #line 468 "tm_order_container_tracking_popup.aspx"
            __ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 469 "tm_order_container_tracking_popup.aspx"
            __ctrl.ValueField = "driver_ic_no";
            
            #line default
            #line hidden
            
            #line 470 "tm_order_container_tracking_popup.aspx"
            __ctrl.EnableCallbackMode = true;
            
            #line default
            #line hidden
            
            #line 471 "tm_order_container_tracking_popup.aspx"
            __ctrl.EnableSynchronization = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
            
            #line 472 "tm_order_container_tracking_popup.aspx"
            __ctrl.FilterMinLength = 0;
            
            #line default
            #line hidden
            
            #line 475 "tm_order_container_tracking_popup.aspx"
            __ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            
            #line default
            #line hidden
            
            #line 476 "tm_order_container_tracking_popup.aspx"
            __ctrl.ValueType = typeof(string);
            
            #line default
            #line hidden
            
            #line 477 "tm_order_container_tracking_popup.aspx"
            __ctrl.TextField = "driver_ic_no";
            
            #line default
            #line hidden
            
            #line 478 "tm_order_container_tracking_popup.aspx"
            __ctrl.TextFormatString = "{0}/{1}";
            
            #line default
            #line hidden
            
            #line 479 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxTextEdit)(__ctrl)).DisplayFormatString = "{0}";
            
            #line default
            #line hidden
            
            #line 480 "tm_order_container_tracking_popup.aspx"
            // Columns are added before the client events, in the same order of steps as the other
            // two combos.
            this.__BuildControl__control152(__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 481 "tm_order_container_tracking_popup.aspx"
            this.__BuildControl__control155(__ctrl.ClientSideEvents);
            
            #line default
            #line hidden
            
            #line 461 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control151);
            
            #line default
            #line hidden
            
            #line 484 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).Init += new System.EventHandler(this.cbo_Init);
            
            #line default
            #line hidden
            
            #line 490 "tm_order_container_tracking_popup.aspx"
            // Resolves the bound value into an item for this combo only; the first driver combo
            // has its own handler.
            __ctrl.ItemRequestedByValue += new DevExpress.Web.ASPxEditors.ListEditItemRequestedByValueEventHandler(this.cbo_driver2_ItemRequestedByValue);
            
            #line default
            #line hidden
            
            #line 495 "tm_order_container_tracking_popup.aspx"
            // Supplies filtered pages of items for the second driver list through its own handler.
            __ctrl.ItemsRequestedByFilterCondition += new DevExpress.Web.ASPxEditors.ListEditItemsRequestedByFilterConditionEventHandler(this.cbo_driver2_ItemsRequestedByFilterCondition);
            
            #line default
            #line hidden

            #line 448 "tm_order_container_tracking_popup.aspx"
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    73513,
                    1565,
                    false});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Loads the second driver from the row field driver2_ic_no. This differs from the combo's
        /// ValueField driver_ic_no because ValueField names a field of the list items, while Eval
        /// reads the field of the grid row being edited. The container cast and the data-item check
        /// work as in the other two handlers.
        /// </summary>
        public void __DataBinding__control151(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxComboBox target = ((DevExpress.Web.ASPxEditors.ASPxComboBox)(sender));
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer BindingContainer = ((DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(target)).BindingContainer));
            if ((this.Page.GetDataItem() != null)) {

#line 445 "tm_order_container_tracking_popup.aspx"
                ((DevExpress.Web.ASPxEditors.ASPxEditBase)(target)).Value = this.Eval("[driver2_ic_no]");
                
                #line default
                #line hidden
            }
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Closes the second driver row and opens a row for the trailer, whose first cell is again
        /// styled auto-style3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""auto-style3"">
                                                            ");
            __ctrl.TemplateControl = this;

            #line 486 "tm_order_container_tracking_popup.aspx"
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    75078,
                    324,
                    true});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the T caption for the trailer row, client name lbl_t, fixed 15-pixel width like
        /// the other captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control157() {
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            ((System.Web.UI.Control)(__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 491 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.Control)(__ctrl)).ID = "lbl_t";
            
            #line default
            #line hidden
            
            #line 492 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(__ctrl)).ClientInstanceName = "lbl_t";
            
            #line default
            #line hidden
            
            #line 493 "tm_order_container_tracking_popup.aspx"
            __ctrl.Text = "T";
            
            #line default
            #line hidden
            
            #line 494 "tm_order_container_tracking_popup.aspx"
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 490 "tm_order_container_tracking_popup.aspx"
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    75402,
                    166,
                    false});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Closes the T label cell and opens the cell that follows it in the trailer row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            __ctrl.TemplateControl = this;

            #line 497 "tm_order_container_tracking_popup.aspx"
            __PageInspector_SetTraceData(
                new object[] {
                    __ctrl,
                    null,
                    75568,
                    187,
                    true});

            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Single trailer plate column; unlike the vehicle columns, only field, name and caption
        /// are set, with no width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control161() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
#line 508 "tm_order_container_tracking_popup.aspx"
            __ctrl.FieldName = "trailer_plate_no";
            
            #line default
            #line hidden
            
            #line 509 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "trailer_plate_no";
            
            #line default
            #line hidden
            
            #line 510 "tm_order_container_tracking_popup.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Plate No";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Fills the passed-in column collection with that one trailer column, in place, as the
        /// other column builders do.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control160(DevExpress.Web.ASPxEditors.ListBoxColumnCollection __ctrl) {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl1 = this.__BuildControl__control161();
            __ctrl.Add(__ctrl1);
            
            #line 511 "tm_order_container_tracking_popup.aspx"
        }
        
        #pragma warning restore 1998
    }
}
