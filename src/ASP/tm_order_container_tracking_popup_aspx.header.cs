/*
 * Builds the server controls of a popup page that shows container tracking details. The page is a
 * head with a title, then an HTML table whose cells hold DevExpress labels, read-only text boxes,
 * an editable seal number box, a remarks memo and container and trailer combo boxes. Each builder
 * creates one control, stores each editor in a page field, applies the stylesheet skin and theme
 * before setting its own properties, and returns the control for its caller to place in the tree.
 * LiteralControl builders supply the raw HTML between editors, so the order in which they are
 * added defines the table layout. Most builders also pass a small array describing their control
 * to __PageInspector_SetTraceData.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Drawing;
    using System.Web.Security;
    using System.Web.UI.WebControls.Adapters;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxEditors;
    using ZalvoNia.tm_order;
    

    public partial class tm_order_container_tracking_popup_aspx : ZalvoNia.tm_order.container_tracking_popup, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the page head. It holds the title from control4 and then the literal from
        /// control5, attached in that order, so the title renders first inside the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            // The "head" tag name given to the constructor makes this control render as the
            // document's head element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            global::System.Web.UI.HtmlControls.HtmlTitle @__control4 = this.@__BuildControl__control4();
            
            // Children are attached through IParserAccessor.AddParsedSubObject, the interface the
            // page parser uses for markup children, so the head receives them as if they were
            // written inside its tag.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The title is attached before the literal; swapping these two calls would swap their
            // order in the rendered head.
            @__parser.AddParsedSubObject(@__control4);
            
            global::System.Web.UI.LiteralControl @__control5 = this.@__BuildControl__control5();
            
            @__parser.AddParsedSubObject(@__control5);
            
            {
                // The array holds the control, a null, two integers and a flag, and is handed to
                // __PageInspector_SetTraceData. The same shape recurs in every builder below that
                // renders output. The flag is false here and for every editor builder, and true
                // for every plain literal builder.
                object[] __pageInspector_InstrumentationContext_Object_66 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    1608,
                    42424,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_66);
            }
            // The head is returned unattached; the caller decides where it goes in the page tree.
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the text that opens the body element. The line breaks and indentation inside the
        /// string are part of the rendered output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;

            // A LiteralControl writes its text as is, with no encoding or checking. Any edit to
            // these fragments must keep the tags balanced with those that other literals open and
            // close.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n<body>\r\n    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_67 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    44032,
                    14,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_67);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the table, its first row and the first cell, which holds the owner code caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;

            // Cells with class auto-style1 hold captions and the size/type box. Cells with class
            // auto-style2 hold the owner code, consignee and consignment boxes and the remarks
            // memo, so restyling one class affects every cell that uses it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td class=\"auto-style1\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_68 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    44116,
                    99,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_68);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Owner Code caption and stores it in lbl_owner_code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel @__BuildControllbl_owner_code() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();

            // Storing the instance in the page field lets page code read or change this label
            // after construction. The skin and theme are applied before any property set below, so
            // those explicit values take precedence over the theme's values.
            this.@lbl_owner_code = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "lbl_owner_code";
            
            // AssociatedControlID must equal the ID set in the owner code text box builder. The
            // caption then targets that box, so the two IDs have to change together.
            @__ctrl.AssociatedControlID = "txt_owner_code";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            // The caption text is the only content of this label; nothing in this builder binds it
            // to data.
            @__ctrl.Text = "Owner Code";
            
            {
                object[] __pageInspector_InstrumentationContext_Object_69 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    44215,
                    119,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_69);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the owner code caption cell and opens the auto-style2 cell that holds the owner
        /// code box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"auto-style2\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_70 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    44334,
                    87,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_70);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the owner code box as a display-only field: read-only, no postback when its value
        /// changes, and 150 px wide. Color.FromArgb(217, 230, 241) gives an opaque color from those
        /// red, green and blue values. The same color is set on every read-only text box in this
        /// table, which tells them apart from the editable seal number box and the remarks memo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox @__BuildControltxt_owner_code() {
            global::DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();

            // The page field, the server ID and the ClientInstanceName all use txt_owner_code.
            // Server code reaches the box through the field, browser script through the client
            // name, and lbl_owner_code through the ID.
            this.@txt_owner_code = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).BackColor = System.Drawing.Color.FromArgb(((int)(217)), ((int)(230)), ((int)(241)));
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "txt_owner_code";
            
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl)).AutoPostBack = false;
            
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "txt_owner_code";
            
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ReadOnly = true;
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            {
                // Trace data for the owner code box; the flag is false, as for the other editors.
                object[] __pageInspector_InstrumentationContext_Object_71 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    44421,
                    210,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_71);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the owner code cell and opens the auto-style1 cell for the container number
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"auto-style1\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_72 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    44631,
                    87,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_72);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the container number caption and stores it in lbl_container_no.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel @__BuildControllbl_container_no() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();

            this.@lbl_container_no = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "lbl_container_no";
            
            // The container number editor is the combo box cbo_container_no.
            @__ctrl.AssociatedControlID = "cbo_container_no";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            // Only the text differs from the other caption builders; theme and skin handling
            // follow the same order.
            @__ctrl.Text = "Container No";
            
            {
                object[] __pageInspector_InstrumentationContext_Object_73 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    44718,
                    125,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_73);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a cell with no class, which holds the container number
        /// combo box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_74 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    44843,
                    67,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_74);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds only a line break and indentation. It adds no element, only whitespace in the
        /// rendered markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_75 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    45477,
                    22,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_75);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines the single dropdown column of the container combo box. It reads field
        /// container_no from each item row, is 100 px wide and is captioned Container No.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn @__BuildControl__control13() {
            global::DevExpress.Web.ASPxEditors.ListBoxColumn @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();

            // FieldName must match a field of the rows the combo's request handlers supply.
            // TextField and ValueField on the combo are also container_no, so this one field
            // drives the column, the shown text and the value.
            @__ctrl.FieldName = "container_no";
            
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Name = "container_no";
            
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Caption = "Container No";
            
            // Column builders pass no trace data and are not added to any tree here; control12
            // adds this one to the combo's Columns.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the combo's own Columns collection in place, since the collection belongs to the
        /// combo box and is passed in rather than created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(DevExpress.Web.ASPxEditors.ListBoxColumnCollection @__ctrl) {

            // Columns appear in the dropdown in the order they are added; this combo has one
            // column.
            DevExpress.Web.ASPxEditors.ListBoxColumn @__control13 = this.@__BuildControl__control13();
            
            @__ctrl.Add(@__control13);
        }
        
        /// <summary>
        /// Sets two browser-side handlers on the combo; both strings run as JavaScript in the
        /// browser. On every key release the KeyUp script rewrites the input text in upper case, so
        /// typing abc leaves ABC in the box. Validation names the page-level function
        /// Validate_ContainerNo, which must exist in the page's script for the client check to run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents @__ctrl) {

            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(@__ctrl)).KeyUp = "function(s,e){\r\n                                                                var t = s.GetInputElement();\r\n                                                                t.value = t.value.toUpperCase();\r\n                                                                }";
            
            ((DevExpress.Web.ASPxEditors.EditClientSideEvents)(@__ctrl)).Validation = "Validate_ContainerNo";
        }
        
        /// <summary>
        /// Configures how container number validation behaves and reports errors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {

            // After a failed check, focus moves back to the combo box so the user lands on the
            // value to correct it.
            @__ctrl.SetFocusOnError = true;
            
            // Validation runs as soon as the editor loses focus, not only when the form is
            // submitted.
            @__ctrl.ValidateOnLeave = true;
            
            // This message appears whenever validation marks the container number invalid.
            @__ctrl.ErrorText = "Invalid Container No";
            
            // Dynamic display reserves no space for the message until an error appears, so the
            // cell does not grow while the value is valid.
            @__ctrl.Display = DevExpress.Web.ASPxEditors.Display.Dynamic;
            
            // The error is shown as text next to the editor, not as an image.
            @__ctrl.ErrorDisplayMode = DevExpress.Web.ASPxEditors.ErrorDisplayMode.Text;
        }
        
        /// <summary>
        /// Builds the container number combo box. Items are not bound up front: in callback mode
        /// the two handlers wired below fetch them from the server as the user types or scrolls.
        /// The user may also type a number that is not in the list, and that text is checked by the
        /// validation settings from control15.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox @__BuildControlcbo_container_no() {
            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();

            // Storing the instance in cbo_container_no gives page code, including the two request
            // handlers, access to this combo.
            this.@cbo_container_no = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "cbo_container_no";
            
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "cbo_container_no";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            ((DevExpress.Web.ASPxEditors.ASPxTextEdit)(@__ctrl)).DisplayFormatString = "{0}";
            
            // TextFormatString {0} puts the first column's value into the edit text when an item
            // is picked. With the single container_no column, picking a row whose container_no is
            // AB12 shows exactly AB12.
            @__ctrl.TextFormatString = "{0}";
            
            // TextField names the row field used as the item's text when no format applies; here
            // it is the same field as the value.
            @__ctrl.TextField = "container_no";
            
            // With callback mode on, the dropdown asks the server for items 10 at a time.
            // Scrolling past the loaded items requests the next 10 through
            // ItemsRequestedByFilterCondition.
            @__ctrl.CallbackPageSize = 10;
            
            // Because ValueField and TextField are the same field, the submitted value equals the
            // displayed container number.
            @__ctrl.ValueField = "container_no";
            
            // ValueType string keeps values as text, so a number with leading zeros such as 00123
            // is not converted to a numeric value.
            @__ctrl.ValueType = typeof(string);
            
            // DropDown style lets the box accept typed text that matches no item, unlike a
            // list-only style.
            @__ctrl.DropDownStyle = DevExpress.Web.ASPxEditors.DropDownStyle.DropDown;
            
            // The dropdown panel is 200 px wide, wider than the 150 px box, so the 100 px column
            // fits with room to spare.
            @__ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            
            // Callback mode makes the list depend on the handlers attached below. Without them the
            // dropdown would receive no items.
            @__ctrl.EnableCallbackMode = true;
            
            // StartsWith filtering passes the typed text to the filter handler as a prefix, so
            // typing AB asks for container numbers beginning with AB.
            @__ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            
            // Columns, client events and validation settings are filled by helper builders that
            // receive the combo's own sub-objects.
            this.@__BuildControl__control12(@__ctrl.Columns);
            
            this.@__BuildControl__control14(@__ctrl.ClientSideEvents);
            
            // The cast to ASPxEdit reaches the ValidationSettings object that belongs to this
            // combo.
            this.@__BuildControl__control15(((DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl)).ValidationSettings);
            
            // ItemRequestedByValue resolves a single known value to its item. This is needed when
            // the combo holds a value whose item is not among those loaded.
            @__ctrl.ItemRequestedByValue += new DevExpress.Web.ASPxEditors.ListEditItemRequestedByValueEventHandler(this.@cbo_container_no_ItemRequestedByValue);
            
            // ItemsRequestedByFilterCondition supplies one page of items for the current filter
            // text and item range.
            @__ctrl.ItemsRequestedByFilterCondition += new DevExpress.Web.ASPxEditors.ListEditItemsRequestedByFilterConditionEventHandler(this.@cbo_container_no_ItemsRequestedByFilterCondition);

            {
                // Trace data for the combo box, with the flag false as for the other editors.
                object[] __pageInspector_InstrumentationContext_Object_76 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    45499,
                    1544,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_76);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the combo cell and opens an auto-style1 cell, which here holds the size/type box
        /// rather than a caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"auto-style1\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_77 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    47043,
                    87,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_77);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the container size/type box: read-only, no postback, the shared read-only
        /// background, and only 50 px wide. Nothing in this builder sets its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox @__BuildControltxt_container_size_type() {
            global::DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();

            // The page field, server ID and client name all use txt_container_size_type, so script
            // and server code address the same box.
            this.@txt_container_size_type = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).BackColor = System.Drawing.Color.FromArgb(((int)(217)), ((int)(230)), ((int)(241)));
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "txt_container_size_type";
            
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl)).AutoPostBack = false;
            
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ReadOnly = true;
            
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "txt_container_size_type";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            
            {
                object[] __pageInspector_InstrumentationContext_Object_78 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    47130,
                    227,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_78);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the size/type cell and opens the auto-style1 cell for the remarks caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"auto-style1\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_79 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    47357,
                    87,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_79);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Remarks caption and stores it in lbl_remarks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel @__BuildControllbl_remarks() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();

            this.@lbl_remarks = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "lbl_remarks";
            
            // Targets the memo by its ID memo_remarks; renaming the memo requires changing this
            // value too.
            @__ctrl.AssociatedControlID = "memo_remarks";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            @__ctrl.Text = "Remarks";
            
            {
                object[] __pageInspector_InstrumentationContext_Object_80 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    47444,
                    111,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_80);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// The remarks memo cell has rowspan=3, so it covers this row and the two rows that follow.
        /// Those rows leave out a cell in that position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"auto-style2\" rowspan=\"3\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_81 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    47555,
                    99,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_81);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the remarks memo. It is editable (ReadOnly is not set), 200 × 75 px, and does not
        /// post back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxMemo @__BuildControlmemo_remarks() {
            global::DevExpress.Web.ASPxEditors.ASPxMemo @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxMemo();

            // Storing the memo in memo_remarks lets page code read what the user typed.
            this.@memo_remarks = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "memo_remarks";
            
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl)).AutoPostBack = false;
            
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "memo_remarks";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            
            {
                object[] __pageInspector_InstrumentationContext_Object_82 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    47654,
                    178,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_82);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the memo cell and the first row, then opens the second row with the consignee
        /// caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"auto-style1\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_83 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    47832,
                    124,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_83);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Consignee caption and stores it in lbl_consignee.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel @__BuildControllbl_consignee() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();

            this.@lbl_consignee = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "lbl_consignee";
            
            // Must equal the ID set on the consignee text box.
            @__ctrl.AssociatedControlID = "txt_consignee";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            @__ctrl.Text = "Consignee";
            
            {
                object[] __pageInspector_InstrumentationContext_Object_84 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    47956,
                    116,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_84);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the consignee caption cell and opens the auto-style2 cell for the consignee box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"auto-style2\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_85 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    48072,
                    87,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_85);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the consignee box as display-only: read-only, no postback, 150 px wide, with the
        /// shared read-only background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox @__BuildControltxt_consignee() {
            global::DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();

            // The page field, server ID and client name all use txt_consignee.
            this.@txt_consignee = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).BackColor = System.Drawing.Color.FromArgb(((int)(217)), ((int)(230)), ((int)(241)));
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "txt_consignee";
            
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl)).AutoPostBack = false;
            
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ReadOnly = true;
            
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "txt_consignee";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            {
                object[] __pageInspector_InstrumentationContext_Object_86 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    48159,
                    208,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_86);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the consignee cell and opens the auto-style1 cell for the seal number caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"auto-style1\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_87 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    48367,
                    87,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_87);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Seal No caption and stores it in lbl_seal_no.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel @__BuildControllbl_seal_no() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();

            this.@lbl_seal_no = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "lbl_seal_no";
            
            // Must equal the ID set on the seal number box.
            @__ctrl.AssociatedControlID = "txt_seal_no";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            @__ctrl.Text = "Seal No";
            
            {
                object[] __pageInspector_InstrumentationContext_Object_88 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    48454,
                    110,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_88);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a cell spanning two columns with colspan=2, which holds the seal number box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td colspan=\"2\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_89 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    48564,
                    79,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_89);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the seal number box. Unlike the other text boxes in this table it is not
        /// read-only and has no tinted background, so it is the text box the user can edit here. It
        /// does not post back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox @__BuildControltxt_seal_no() {
            global::DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();

            // Storing the box in txt_seal_no lets page code read the entered seal number.
            this.@txt_seal_no = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "txt_seal_no";
            
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl)).AutoPostBack = false;
            
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "txt_seal_no";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            {
                object[] __pageInspector_InstrumentationContext_Object_90 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    48643,
                    168,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_90);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the seal cell and the second row, then opens the third row with the consignment
        /// number caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"auto-style1\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_91 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    48811,
                    124,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_91);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Consignment No caption and stores it in lbl_consignment_no.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel @__BuildControllbl_consignment_no() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();

            this.@lbl_consignment_no = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "lbl_consignment_no";
            
            // Must equal the ID set on the consignment number box.
            @__ctrl.AssociatedControlID = "txt_consignment_no";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            @__ctrl.Text = "Consignment No";
            
            {
                object[] __pageInspector_InstrumentationContext_Object_92 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    48935,
                    131,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_92);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the auto-style2 cell for the consignment number box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"auto-style2\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_93 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    49066,
                    87,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_93);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the consignment number box as display-only: read-only, no postback, 150 px wide,
        /// with the shared read-only background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox @__BuildControltxt_consignment_no() {
            global::DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();

            // Here AutoPostBack is set before the ID; these settings do not depend on each other,
            // so their order has no effect.
            this.@txt_consignment_no = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).BackColor = System.Drawing.Color.FromArgb(((int)(217)), ((int)(230)), ((int)(241)));
            
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl)).AutoPostBack = false;
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "txt_consignment_no";
            
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ReadOnly = true;
            
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "txt_consignment_no";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            {
                object[] __pageInspector_InstrumentationContext_Object_94 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    49153,
                    218,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_94);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the consignment cell and opens the auto-style1 cell for the trailer caption. The
        /// extra leading spaces change only the whitespace in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                  <td class=\"auto-style1\">\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_95 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    49371,
                    89,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_95);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Trailer No caption and stores it in lbl_trailer_no.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel @__BuildControllbl_trailer_no() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();

            this.@lbl_trailer_no = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "lbl_trailer_no";
            
            // Targets the trailer combo by its ID cbo_trailer_no, so this value must match the ID
            // given to that combo.
            @__ctrl.AssociatedControlID = "cbo_trailer_no";
            
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
            @__ctrl.Text = "Trailer No";
            
            {
                object[] __pageInspector_InstrumentationContext_Object_96 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    49460,
                    120,
                    false};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_96);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a cell spanning two columns with colspan=2 for the trailer combo box. The blank
        /// line inside the string is whitespace only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td colspan=\"2\">\r\n\r\n                    ");

            {
                object[] __pageInspector_InstrumentationContext_Object_97 = new object[] {
                    ((object)(@__ctrl)),
                    null,
                    49580,
                    81,
                    true};
                __PageInspector_SetTraceData(__pageInspector_InstrumentationContext_Object_97);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// First trailer dropdown column: the trailer_plate_no field, captioned Plate No, 100 px
        /// wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn @__BuildControl__control28() {
            global::DevExpress.Web.ASPxEditors.ListBoxColumn @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();

            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Caption = "Plate No";
            
            // FieldName must match a field of the rows that fill the trailer combo.
            @__ctrl.FieldName = "trailer_plate_no";
            
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Name = "trailer_plate_no";
            
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Second trailer column: the trailer_size field, captioned Trailer Size, 100 px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn @__BuildControl__control29() {
            global::DevExpress.Web.ASPxEditors.ListBoxColumn @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();

            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Caption = "Trailer Size";
            
            @__ctrl.FieldName = "trailer_size";
            
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Name = "trailer_size";
            
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Third trailer column: the trailer_type field, captioned Trailer Type, 100 px wide.
        /// Together the three columns take 300 px of dropdown width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn @__BuildControl__control30() {
            global::DevExpress.Web.ASPxEditors.ListBoxColumn @__ctrl;

            @__ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();

            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Caption = "Trailer Type";
            
            // Like the other columns, the field name and the column Name are the same string,
            // trailer_type.
            @__ctrl.FieldName = "trailer_type";
            
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Name = "trailer_type";
            
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
    }
}
