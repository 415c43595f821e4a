/*
 * Builds the "Resources" column of an ASPxGridView on this popup page, plus two hidden read-only
 * columns and a small read-only editor style helper. In display mode the column renders a four-row
 * table. Each row pairs a fixed caption label with a label bound to vehicle_plate_no,
 * driver_ic_no, driver2_ic_no or trailer_plate_no. In edit mode it renders labels and combo boxes,
 * one of which, cbo_trailer, is configured here in full. When a row's values are collected,
 * __ExtractValues__control128 reads the combos back by control ID under the same bracketed field
 * names the bindings evaluate, so IDs, keys and expressions must change together.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class tm_order_container_tracking_popup_aspx : global::ZalvoNia.tm_order.container_tracking_popup, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Attaches the browser-side behavior of cbo_trailer. The strings are JavaScript, so the
        /// functions they name (ProcessKeyDown2, cbo_trailer_Init, cbo_trailer_EndCallback) must
        /// exist in the page script or these events fail in the browser. The ValueChanged script
        /// reads the selected item and, only when one exists, replaces the editor text with that
        /// item's trailer_plate_no column text. When nothing is selected, the text is left as it
        /// was. KeyDown forwards the raw key code of every keystroke to ProcessKeyDown2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control162(global::DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents __ctrl) {
            ((global::DevExpress.Web.ASPxEditors.EditClientSideEvents)(__ctrl)).ValueChanged = "function(s,e){\r\n                                                                                        var item_trailer = s.GetSelectedItem();\r\n                                                                                        if(item_trailer)\r\n                                                                                        {      \r\n                                                                                            s.SetText(item_trailer.GetColumnText(\"trailer_plate_no\"));\r\n                                                                                        } \r\n                                                                                      }";
            ((global::DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown2(e.htmlEvent.keyCode); }";
            ((global::DevExpress.Web.ASPxClasses.ClientSideEvents)(__ctrl)).Init = "cbo_trailer_Init";
            // EndCallback belongs to the combo box event set itself, so it needs no cast. The
            // browser calls cbo_trailer_EndCallback after each callback to the server completes,
            // which in callback mode includes every request for another page of items.
            __ctrl.EndCallback = "cbo_trailer_EndCallback";
        }
        
        /// <summary>
        /// Builds the trailer combo box used in the edit template. The control is first tied to
        /// this page and given its stylesheet skin and theme, and only then are explicit properties
        /// set. This order lets the values written here override skin defaults instead of being
        /// overwritten by them. Columns and client events are filled into the control's own
        /// collections before the server handlers are attached. The finished control goes back to
        /// __BuildControl__control128, which adds it to the template container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControl__control159() {
            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxComboBox();
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((global::DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl)).AutoPostBack = false;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "cbo_trailer";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "cbo_trailer";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(110D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            // With callback mode on, the list is fetched from the server in pages of 10 items
            // rather than rendered all at once. Scrolling past the loaded items asks for the next
            // 10.
            @__ctrl.CallbackPageSize = 10;
            // DropDownList style stops the user from committing free text, so typed characters
            // only drive the incremental filter and the value must come from a listed item.
            @__ctrl.DropDownStyle = global::DevExpress.Web.ASPxEditors.DropDownStyle.DropDownList;
            // The drop-down list is 100px, narrower than the 110px editor width set above, so the
            // list can appear slightly narrower than the box.
            @__ctrl.DropDownWidth = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Item values come from the trailer_plate_no field. __DataBinding__control159
            // evaluates the same name, __ExtractValues__control128 stores it as
            // "[trailer_plate_no]", and the client ValueChanged script reads it as column text.
            @__ctrl.ValueField = "trailer_plate_no";
            // Callback mode means items are not bound up front. The two server handlers wired
            // below must answer each filter request and each lookup of the current value.
            @__ctrl.EnableCallbackMode = true;
            @__ctrl.EnableSynchronization = global::DevExpress.Utils.DefaultBoolean.False;
            // A minimum filter length of 0 means even an empty filter string counts. Opening the
            // list with nothing typed still asks the server for the first page of items.
            @__ctrl.FilterMinLength = 0;
            // StartsWith matching means typing "AB" should list "AB123" but not "XAB1". In
            // callback mode the typed text is passed to
            // cbo_trailer_ItemsRequestedByFilterCondition, which does the actual matching.
            @__ctrl.IncrementalFilteringMode = global::DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            // Declares string as the value type, so Value holds text such as a plate number. This
            // matches what __ExtractValues__control128 stores.
            @__ctrl.ValueType = typeof(string);
            ((global::DevExpress.Web.ASPxEditors.ASPxTextEdit)(@__ctrl)).DisplayFormatString = "{0}";
            // Both format strings are "{0}", so the text and display text show only the first
            // column of an item, whatever other columns __BuildControl__control160 adds.
            @__ctrl.TextFormatString = "{0}";
            // Fills the combo's Columns collection through __BuildControl__control160. The client
            // ValueChanged script asks the selected item for its trailer_plate_no column text, so
            // it relies on a column of that name being among them.
            this.__BuildControl__control160(@__ctrl.Columns);
            // Passes the combo's existing ClientSideEvents object to __BuildControl__control162,
            // which writes the event scripts into it in place.
            this.__BuildControl__control162(@__ctrl.ClientSideEvents);
            ((global::System.Web.UI.Control)(@__ctrl)).DataBinding += new global::System.EventHandler(this.__DataBinding__control159);
            ((global::System.Web.UI.Control)(@__ctrl)).Init += new global::System.EventHandler(this.cbo_Init);
            // Wires cbo_trailer_ItemRequestedByValue. In callback mode it is raised when the combo
            // holds a value whose item is not yet loaded, for instance one set by
            // __DataBinding__control159, so the server can supply that single item for display.
            @__ctrl.ItemRequestedByValue += new global::DevExpress.Web.ASPxEditors.ListEditItemRequestedByValueEventHandler(this.cbo_trailer_ItemRequestedByValue);
            // Wires cbo_trailer_ItemsRequestedByFilterCondition, raised for each page request with
            // the current filter text and the range of items wanted, in steps of CallbackPageSize
            // 10.
            @__ctrl.ItemsRequestedByFilterCondition += new global::DevExpress.Web.ASPxEditors.ListEditItemsRequestedByFilterConditionEventHandler(this.cbo_trailer_ItemsRequestedByFilterCondition);
            // Hands the finished combo and a set of fixed values to __PageInspector_SetTraceData
            // before returning it. Every builder in this class ends the same way.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 75755, 2125, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the edit template is data-bound and copies the row's trailer_plate_no into the
        /// combo's Value. Because the expression is bracketed, DataBinder treats it as an indexer:
        /// the data item is indexed by the string "trailer_plate_no" instead of a property of that
        /// name being read.
        /// </summary>
        public void __DataBinding__control159(object sender, global::System.EventArgs e) {
            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl = ((global::DevExpress.Web.ASPxEditors.ASPxComboBox)(sender));
            // This cast throws InvalidCastException if the combo's binding container is of another
            // type. The handler therefore fits the EditItemTemplate that
            // __BuildControl__control127 assigns.
            global::DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer Container = ((global::DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).BindingContainer));
            // Unlike the display labels, this handler writes Value only when the page has a
            // current data item. With a null item the combo keeps whatever value it already had.
            if (this.Page.GetDataItem() != null)
            {
                ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).Value = this.Eval("[trailer_plate_no]");
            }
        }
        
        /// <summary>
        /// Closing markup of the edit template. It ends the last cell, row and table, so it must
        /// stay the final child added by __BuildControl__control128.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control163() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The newlines and indentation inside the literal are sent to the browser as is. Only
            // the tags affect layout.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 77880, 228, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the edit-mode contents of the Resources column into the container the grid
        /// supplies. It adds seventeen children in a fixed pattern: literal, label, literal, combo,
        /// repeated four times, then a closing literal. Reordering or dropping a call shifts the
        /// markup around the controls, and the closing literal from __BuildControl__control163
        /// assumes everything before it. The fourth combo, from __BuildControl__control159, is
        /// cbo_trailer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control128(System.Web.UI.Control __ctrl) {
            // AddParsedSubObject through IParserAccessor appends each child to the container's
            // control collection in call order, just as parsed markup children would be.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control129();
            __parser.AddParsedSubObject(@__ctrl1);
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl2;
            @__ctrl2 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(@__ctrl3);
            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl4;
            @__ctrl4 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control140();
            __parser.AddParsedSubObject(@__ctrl5);
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl6;
            @__ctrl6 = this.__BuildControl__control141();
            __parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(@__ctrl7);
            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl8;
            @__ctrl8 = this.__BuildControl__control143();
            __parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control148();
            __parser.AddParsedSubObject(@__ctrl9);
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl10;
            @__ctrl10 = this.__BuildControl__control149();
            __parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control150();
            __parser.AddParsedSubObject(@__ctrl11);
            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl12;
            @__ctrl12 = this.__BuildControl__control151();
            __parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control156();
            __parser.AddParsedSubObject(@__ctrl13);
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl14;
            @__ctrl14 = this.__BuildControl__control157();
            __parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control158();
            __parser.AddParsedSubObject(@__ctrl15);
            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl16;
            // The fourth combo, cbo_trailer, is built and added here. Its DataBinding handler runs
            // later, when the template is bound, not during this build.
            @__ctrl16 = this.__BuildControl__control159();
            __parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            // The closing literal goes last because it ends the table that the earlier markup
            // opened.
            @__ctrl17 = this.__BuildControl__control163();
            __parser.AddParsedSubObject(@__ctrl17);
        }
        
        /// <summary>
        /// Reads the edited values out of one edit-template instance. Each of the four combos is
        /// looked up by ID within the given container. A combo that is found contributes its Value
        /// under a bracketed key, while a missing one adds no key at all rather than a null entry.
        /// For example, if cbo_driver2 is absent, the result has three keys: vehicle, driver and
        /// trailer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control128(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary __extractedValues;
            global::DevExpress.Web.ASPxEditors.ASPxComboBox cbo_vehicle;
            // FindControl searches within __container's naming scope, so these IDs must match the
            // ones set by the edit-template builders. An explicit cast of null stays null, but a
            // control of another type with the same ID would throw InvalidCastException.
            cbo_vehicle = ((global::DevExpress.Web.ASPxEditors.ASPxComboBox)(__container.FindControl("cbo_vehicle")));
            global::DevExpress.Web.ASPxEditors.ASPxComboBox cbo_driver;
            cbo_driver = ((global::DevExpress.Web.ASPxEditors.ASPxComboBox)(__container.FindControl("cbo_driver")));
            global::DevExpress.Web.ASPxEditors.ASPxComboBox cbo_driver2;
            cbo_driver2 = ((global::DevExpress.Web.ASPxEditors.ASPxComboBox)(__container.FindControl("cbo_driver2")));
            global::DevExpress.Web.ASPxEditors.ASPxComboBox cbo_trailer;
            cbo_trailer = ((global::DevExpress.Web.ASPxEditors.ASPxComboBox)(__container.FindControl("cbo_trailer")));
            // OrderedDictionary keeps insertion order, so keys come out as vehicle, driver,
            // driver2, trailer.
            __extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((cbo_vehicle != null)) {
                __extractedValues["[vehicle_plate_no]"] = ((object)(cbo_vehicle.Value));
            }
            if ((cbo_driver != null)) {
                __extractedValues["[driver_ic_no]"] = ((object)(cbo_driver.Value));
            }
            if ((cbo_driver2 != null)) {
                __extractedValues["[driver2_ic_no]"] = ((object)(cbo_driver2.Value));
            }
            if ((cbo_trailer != null)) {
                // The key keeps its brackets, matching the Eval expression in
                // __DataBinding__control159, so the field written back is the one that was read. A
                // null Value is stored as null under the key.
                __extractedValues["[trailer_plate_no]"] = ((object)(cbo_trailer.Value));
            }
            return __extractedValues;
        }
        
        /// <summary>
        /// Opening markup of the display template. It starts a table, its first row and the
        /// auto-style3 caption cell that receives the "V" label next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control165() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td class=\"auto-style3\">\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 78191, 259, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the vehicle row, with fixed text "V" and width 15px. It has no
        /// binding, so every grid row shows the same caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control166() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "lbl_v2";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_v2";
            @__ctrl.Text = "V";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(15D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 78450, 168, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens the value cell that holds lbl_vehicle.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 78618, 187, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lbl_vehicle. Its text is set only by __DataBinding__control168 when the row is
        /// data-bound, so until then it is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control168() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "lbl_vehicle";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_vehicle";
            ((global::System.Web.UI.Control)(@__ctrl)).DataBinding += new global::System.EventHandler(this.__DataBinding__control168);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 78805, 262, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets lbl_vehicle's text from the row's vehicle_plate_no. Convert.ToString turns a null
        /// result and a DBNull field into an empty string, so an empty field shows a blank cell
        /// rather than failing. Non-string values are formatted with the current culture.
        /// </summary>
        public void __DataBinding__control168(object sender, global::System.EventArgs e) {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl = ((global::DevExpress.Web.ASPxEditors.ASPxLabel)(sender));
            // The cast requires a grid data-item binding container, which the DataItemTemplate
            // built by __BuildControl__control164 provides. A container of another type throws
            // InvalidCastException.
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container = ((global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).BindingContainer));
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("[vehicle_plate_no]"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control169() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Ends the vehicle row and starts the second row with its caption cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"auto-style3\">\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 79067, 324, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the first driver row, with ID lbl_d2 and text "D1". The second driver row's
        /// caption is lbl_d2_2 with text "D2".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control170() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "lbl_d2";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_d2";
            @__ctrl.Text = "D1";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(15D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 79391, 169, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control171() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 79560, 187, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// lbl_driver shows driver_ic_no for the row. Like the other value labels it sets no width,
        /// unlike the 15px captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control172() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "lbl_driver";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_driver";
            ((global::System.Web.UI.Control)(@__ctrl)).DataBinding += new global::System.EventHandler(this.__DataBinding__control172);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 79747, 256, false});
            return @__ctrl;
        }
        
        public void __DataBinding__control172(object sender, global::System.EventArgs e) {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl = ((global::DevExpress.Web.ASPxEditors.ASPxLabel)(sender));
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container = ((global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).BindingContainer));
            // Same conversion as __DataBinding__control168, but for driver_ic_no. The bracketed
            // expression again indexes the data item by field name.
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("[driver_ic_no]"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control173() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Ends the first driver row and opens the second driver row's caption cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"auto-style3\">\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 80003, 324, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "D2" for the second driver row, 15px wide like the other captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control174() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "lbl_d2_2";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_d2_2";
            @__ctrl.Text = "D2";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(15D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 80327, 173, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control175() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 80500, 187, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// lbl_driver2 is bound to driver2_ic_no, a separate field from driver_ic_no. A row whose
        /// second driver field is null or DBNull shows a blank D2 value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control176() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "lbl_driver2";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_driver2";
            ((global::System.Web.UI.Control)(@__ctrl)).DataBinding += new global::System.EventHandler(this.__DataBinding__control176);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 80687, 257, false});
            return @__ctrl;
        }
        
        public void __DataBinding__control176(object sender, global::System.EventArgs e) {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl = ((global::DevExpress.Web.ASPxEditors.ASPxLabel)(sender));
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container = ((global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).BindingContainer));
            // Converting through Convert.ToString keeps a missing second driver from raising an
            // error. It renders as empty text instead.
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("[driver2_ic_no]"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control177() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Ends the second driver row and opens the caption cell of the last row, the trailer
            // row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"auto-style3\">\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 80944, 324, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "T" for the trailer row, the fourth and last row of the display table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control178() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "lbl_t2";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_t2";
            @__ctrl.Text = "T";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(15D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 81268, 168, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control179() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 81436, 187, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// lbl_trailer shows trailer_plate_no, the same field that cbo_trailer binds and extracts
        /// in edit mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control180() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "lbl_trailer";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_trailer";
            ((global::System.Web.UI.Control)(@__ctrl)).DataBinding += new global::System.EventHandler(this.__DataBinding__control180);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 81623, 262, false});
            return @__ctrl;
        }
        
        public void __DataBinding__control180(object sender, global::System.EventArgs e) {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl = ((global::DevExpress.Web.ASPxEditors.ASPxLabel)(sender));
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container = ((global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).BindingContainer));
            // The bracketed expression indexes the data item by "trailer_plate_no", the same form
            // used for the combo's binding and extraction key.
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("[trailer_plate_no]"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control181() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the last cell, row and table. It pairs with the table opened by
            // __BuildControl__control165.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 81885, 226, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the display-mode contents: a two-column table with four rows. Each row holds a
        /// fixed caption label (V, D1, D2, T) followed by a bound value label. Children are
        /// appended in order, and the literals between them carry the cell and row boundaries. The
        /// literal before each caption opens a row or the table, and the literal after each caption
        /// switches to the value cell. No values are extracted from this template; it only renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control164(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control165();
            __parser.AddParsedSubObject(@__ctrl1);
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl2;
            @__ctrl2 = this.__BuildControl__control166();
            __parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control167();
            __parser.AddParsedSubObject(@__ctrl3);
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl4;
            @__ctrl4 = this.__BuildControl__control168();
            __parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control169();
            __parser.AddParsedSubObject(@__ctrl5);
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl6;
            @__ctrl6 = this.__BuildControl__control170();
            __parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control171();
            __parser.AddParsedSubObject(@__ctrl7);
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl8;
            @__ctrl8 = this.__BuildControl__control172();
            __parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control173();
            __parser.AddParsedSubObject(@__ctrl9);
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl10;
            @__ctrl10 = this.__BuildControl__control174();
            __parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control175();
            __parser.AddParsedSubObject(@__ctrl11);
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl12;
            @__ctrl12 = this.__BuildControl__control176();
            __parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control177();
            __parser.AddParsedSubObject(@__ctrl13);
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl14;
            @__ctrl14 = this.__BuildControl__control178();
            __parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control179();
            __parser.AddParsedSubObject(@__ctrl15);
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl16;
            @__ctrl16 = this.__BuildControl__control180();
            __parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control181();
            __parser.AddParsedSubObject(@__ctrl17);
        }
        
        /// <summary>
        /// Builds the Resources grid column. It sets no FieldName; instead it hosts two templates
        /// that together cover four fields. VisibleIndex 2 makes it the third visible column
        /// counting from zero, and its width is 140px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataColumn __BuildControl__control127() {
            global::DevExpress.Web.ASPxGridView.GridViewDataColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataColumn();
            // The bindable builder pairs __BuildControl__control128, which creates the edit
            // controls, with __ExtractValues__control128, which lets the grid collect the combo
            // values from that same instance.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control128), new System.Web.UI.ExtractTemplateValuesMethod(__ExtractValues__control128));
            // The display template uses a plain builder with no extract method, because its labels
            // hold nothing to send back.
            @__ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control164));
            ((global::DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Name = "resources";
            ((global::DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Caption = "Resources";
            ((global::DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).VisibleIndex = 2;
            ((global::DevExpress.Web.ASPxGridView.GridViewColumn)(@__ctrl)).ShowInCustomizationForm = true;
            ((global::DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden read-only column for container_d_id. Visible false keeps it out of the rendered
        /// grid while FieldName still ties it to that data field, and ReadOnly keeps it out of
        /// editing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control182() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((global::DevExpress.Web.ASPxGridView.GridViewDataColumn)(@__ctrl)).FieldName = "container_d_id";
            ((global::DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Name = "container_d_id";
            ((global::DevExpress.Web.ASPxGridView.GridViewColumn)(@__ctrl)).ShowInCustomizationForm = true;
            ((global::DevExpress.Web.ASPxGridView.GridViewDataColumn)(@__ctrl)).ReadOnly = true;
            ((global::DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden read-only column for the id field, set up the same way as container_d_id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control183() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((global::DevExpress.Web.ASPxGridView.GridViewDataColumn)(@__ctrl)).FieldName = "id";
            ((global::DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Name = "id";
            ((global::DevExpress.Web.ASPxGridView.GridViewColumn)(@__ctrl)).ShowInCustomizationForm = true;
            ((global::DevExpress.Web.ASPxGridView.GridViewDataColumn)(@__ctrl)).ReadOnly = true;
            ((global::DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Forwards the editor style to ApplyReadOnlyStyle, which does the actual styling. This
        /// method adds nothing of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control186(global::DevExpress.Web.ASPxEditors.EditStyleBase __ctrl) {
            ApplyReadOnlyStyle(__ctrl);
        }
        
        /// <summary>
        /// Reaches the text box properties' Style through the EditPropertiesBase cast and hands it
        /// to __BuildControl__control186. The editor described by these properties thus gets
        /// ApplyReadOnlyStyle applied to its style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control185(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            this.__BuildControl__control186(((global::DevExpress.Web.ASPxEditors.EditPropertiesBase)(__ctrl)).Style);
        }
    }
}

#pragma warning restore 1591
