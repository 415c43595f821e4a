/*
 * Builds part of the control tree for a grid on the container tracking popup page: a charge-code
 * column, a description column and a qty column, plus the start of one more template. Each column
 * builder creates a GridViewDataTextColumn and hands the grid template builders that point back at
 * the methods here. When the grid instantiates a template for a row, the template method creates
 * literals and editors in a fixed order and appends them to the container through IParserAccessor,
 * so markup order equals render order. DataBinding handlers copy fields of the current row into
 * editors through Eval. One extractor reads edited description values back out when the grid
 * saves. Client event strings name script functions that the browser must be able to resolve.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    ///tm_order_container_tracking_popup_aspx 的类
    ///</summary>
    /// <remarks>
    ///此类的特殊目标是以强类型的方式引用在页中定义的每个服务器端控件。
    ///此类型已由 ASP.NET 页框架自动生成。
    ///</remarks>
    public partial class tm_order_container_tracking_popup_aspx : global::ZalvoNia.tm_order.container_tracking_popup, System.Web.IHttpHandler {
        
        #pragma warning disable 1998

        /// <summary>
        /// Runs when the charge-code label in the browse-mode template binds, and sets the label
        /// text to the row's charge_code value. The sender is cast straight to ASPxLabel, so wiring
        /// this handler to any other control type throws InvalidCastException before anything is
        /// assigned.
        /// </summary>
        public void __DataBinding__control532(object sender, System.EventArgs e) {
            // 呈现预期数据绑定生成的代码。 请更改相应 ASPX 文件中的数据绑定表达式。

            #pragma warning disable 219

            DevExpress.Web.ASPxEditors.ASPxLabel target = ((DevExpress.Web.ASPxEditors.ASPxLabel)(sender));

            // The label's BindingContainer must be the grid's data-item template container, which
            // holds only while the label sits inside a DataItemTemplate; placing it in an edit
            // template would make this cast throw.
            DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(target.BindingContainer));


            #line 165 "..\..\tm_order\container_tracking_popup.aspx"
            // When the current data item is null, the block is skipped and the label keeps
            // whatever text it already had, so Eval is never run against a missing row.
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
            #line 165 "..\..\tm_order\container_tracking_popup.aspx"
            // The bracketed expression makes DataBinder read the item through its indexer, for
            // example DataRowView["charge_code"], rather than through a property. Convert.ToString
            // turns a null or DBNull value into an empty string, so an empty code renders as blank
            // text, while a value such as "THC" renders unchanged.
            target.Text = System.Convert.ToString(this.Eval("[charge_code]"), System.Globalization.CultureInfo.CurrentCulture);


            #line default
            #line hidden
            
            #line 165 "..\..\tm_order\container_tracking_popup.aspx"
            }

            #line default
            #line hidden
            #pragma warning restore 219
        }

        #pragma warning restore 1998

        /// <summary>
        /// Creates the whitespace literal that follows the charge-code label inside the browse-mode
        /// template cell. It is the third and last child added by __BuildControl__control530.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control533() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 164 "..\..\tm_order\container_tracking_popup.aspx"
            // The literal renders exactly this line break and indentation, keeping the page's
            // markup spacing around the label in the output.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");

            #line default
            #line hidden

            #line 165 "..\..\tm_order\container_tracking_popup.aspx"
            // Pointing TemplateControl at the page makes relative URLs and event lookups inside
            // this control resolve against this page rather than against the grid.
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 165 "..\..\tm_order\container_tracking_popup.aspx"
            // Hands the new control and a fixed set of arguments to the page inspector trace hook;
            // the values are passed through unchanged and carry no meaning inside this method.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 155977, 42, true});

            #line default
            #line hidden
            
            #line 166 "..\..\tm_order\container_tracking_popup.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Template method for the charge-code column's browse mode, attached as DataItemTemplate
        /// by __BuildControl__control529. The grid calls it once for each row it renders, passing
        /// that row's container. It adds a leading literal, the label and a trailing literal, in
        /// that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control530(System.Web.UI.Control __ctrl) {

            System.Web.UI.LiteralControl __ctrl1;

            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl2;

            System.Web.UI.LiteralControl __ctrl3;
            // Control implements IParserAccessor explicitly, so the cast is needed to reach
            // AddParsedSubObject, which appends each child to the container's Controls collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Children must be added in this sequence: the label's position between the two
            // literals is what places it inside the surrounding markup when the container renders.
            __ctrl1 = this.__BuildControl__control531();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control532();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control533();
            __parser.AddParsedSubObject(__ctrl3);
        }

        #pragma warning restore 1998

        /// <summary>
        /// Creates the literal that opens a one-row table and its first cell at the top of the
        /// charge-code edit template; the combo box that follows is placed inside that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control535() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 169 "..\..\tm_order\container_tracking_popup.aspx"
            // The string is emitted verbatim, so its opening table, tr and td tags must stay
            // balanced with the closing tags in __BuildControl__control541 and
            // __BuildControl__control544.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                  " +
                    "                                  <td>\r\n                                                        ");

            #line default
            #line hidden

            #line 174 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 174 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 156098, 223, true});

            #line default
            #line hidden
            
            #line 175 "..\..\tm_order\container_tracking_popup.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Assigns the charge-code combo box's client-side event handlers by function name. Each
        /// string is emitted as a reference to a script function, so renaming one here requires the
        /// page script to define a function with the new name, or the event will fail in the
        /// browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control537(DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents __ctrl) {

            #line 181 "..\..\tm_order\container_tracking_popup.aspx"
            // Client Init runs when the combo box's script object is created, separately from the
            // server-side Init handler attached in __BuildControl__control536.
            __ctrl.Init = "cbo_charge_code_Init";
            
            #line default
            #line hidden

            #line 181 "..\..\tm_order\container_tracking_popup.aspx"
            // EndCallback fires in the browser after each callback finishes, which with callback
            // mode enabled includes every round trip that loads list items.
            __ctrl.EndCallback = "cbo_charge_code_EndCallback";
            
            #line default
            #line hidden

            #line 181 "..\..\tm_order\container_tracking_popup.aspx"
            // ValueChanged fires in the browser when the selection changes; because AutoPostBack
            // is false on the combo box, this script is the only immediate reaction to a new
            // choice.
            __ctrl.ValueChanged = "cbo_charge_code_ValueChanged";
            
            #line default
            #line hidden
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Builds the first drop-down column of the charge-code combo box, showing the charge_code
        /// field under the caption "Charge Code" at 100px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control539() {

            global::DevExpress.Web.ASPxEditors.ListBoxColumn @__ctrl;

            #line 184 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ListBoxColumn();

            #line default
            #line hidden
            
            #line 185 "..\..\tm_order\container_tracking_popup.aspx"
            // The caption is the header text shown above this column in the open drop-down list.
            @__ctrl.Caption = "Charge Code";

            #line default
            #line hidden
            
            #line 185 "..\..\tm_order\container_tracking_popup.aspx"
            // FieldName selects which field of each list item fills this column; it is the same
            // field the combo box uses for ValueField and TextField.
            @__ctrl.FieldName = "charge_code";

            #line default
            #line hidden
            
            #line 185 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Name = "charge_code";

            #line default
            #line hidden
            
            #line 185 "..\..\tm_order\container_tracking_popup.aspx"
            // The width is parsed with the invariant culture so that "100px" reads the same under
            // any server locale.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Builds the second drop-down column, showing each list item's description field under the
        /// caption "Description" at 250px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control540() {

            global::DevExpress.Web.ASPxEditors.ListBoxColumn @__ctrl;

            #line 186 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ListBoxColumn();

            #line default
            #line hidden
            
            #line 187 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Caption = "Description";

            #line default
            #line hidden
            
            #line 187 "..\..\tm_order\container_tracking_popup.aspx"
            // The field is read from the items the combo box receives, so every item supplied to
            // the list must expose a description field for this column to show text.
            @__ctrl.FieldName = "description";

            #line default
            #line hidden
            
            #line 187 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Name = "description";

            #line default
            #line hidden
            
            #line 187 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("250px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        /// <summary>
        /// Fills the combo box's column collection with the charge-code column first and the
        /// description column second. The order matters because the combo box's TextFormatString
        /// refers to column values by position, so {0} is the charge code and {1} is the
        /// description; swapping the two Add calls swaps them in the edit text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control538(DevExpress.Web.ASPxEditors.ListBoxColumnCollection __ctrl) {

            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl1;

            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl2;

            #line 183 "..\..\tm_order\container_tracking_popup.aspx"
            // Builds the charge-code column before adding it, so it becomes position zero in the
            // collection.
            __ctrl1 = this.__BuildControl__control539();
            
            #line default
            #line hidden

            #line 183 "..\..\tm_order\container_tracking_popup.aspx"
            __ctrl.Add(__ctrl1);


            #line default
            #line hidden

            #line 190 "..\..\tm_order\container_tracking_popup.aspx"
            // Builds the description column, which becomes position one when it is added below.
            __ctrl2 = this.__BuildControl__control540();
            
            #line default
            #line hidden

            #line 190 "..\..\tm_order\container_tracking_popup.aspx"
            __ctrl.Add(__ctrl2);


            #line default
            #line hidden
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Builds the charge-code combo box for the edit template. Its items are loaded on demand:
        /// the server handlers wired below fill the list for typed filter text and for a known
        /// value. The control carries fixed client and server IDs so scripts and server code can
        /// find it. It has no DataBinding handler, and its column's edit template is registered
        /// without an extractor, so neither the template nor the grid's extraction sets or reads
        /// its value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControl__control536() {

            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;

            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxComboBox();

            #line default
            #line hidden

            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // Setting TemplateControl makes the page the owner that resolves the handler names and
            // relative paths used by this combo box.
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden


            #line default
            #line hidden

            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // Skins are applied before any property is set, so each explicit setting below
            // overrides a skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // Applies the page's style-sheet theme to the combo box at this point, ahead of the
            // explicit property assignments that follow.
            @__ctrl.ApplyStyleSheetThemeInternal();

            #line default
            #line hidden

            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // The server ID makes the combo box reachable through FindControl on its template
            // container; each row's container is its own naming container, so per-row IDs do not
            // collide.
            @__ctrl.ID = "cbo_charge_code";

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // Width is the size of the closed editor, while DropDownWidth sets the width of the
            // open list separately.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("120px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.DropDownWidth = System.Web.UI.WebControls.Unit.Parse("200px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // ClientInstanceName is the global script variable name through which page scripts
            // reach this editor in the browser.
            @__ctrl.ClientInstanceName = "cbo_charge_code";

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // DropDownList style lets the user choose only from the list; typed text serves only
            // to filter, and free text cannot become the value.
            @__ctrl.DropDownStyle = DevExpress.Web.ASPxEditors.DropDownStyle.DropDownList;

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // Both the stored value and the display field come from charge_code, so the selected
            // value equals the code string the user sees.
            @__ctrl.ValueField = "charge_code";

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TextField = "charge_code";

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // With AutoPostBack off, changing the selection does not post the page; reactions come
            // from the client ValueChanged script.
            @__ctrl.AutoPostBack = false;

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // Values are handled as strings, so a code such as "001" keeps its leading zeros
            // rather than being converted to a number.
            @__ctrl.ValueType = typeof(string);

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // DisplayFormatString formats the value shown while the editor is inactive; "{0}"
            // shows only the first value, the charge code.
            @__ctrl.DisplayFormatString = "{0}";

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // TextFormatString builds the edit text from column values by position: an item with
            // charge_code "THC" and description "Terminal handling" shows as "THC Terminal
            // handling".
            @__ctrl.TextFormatString = "{0} {1}";

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // Incremental filtering keeps only items whose text begins with what has been typed;
            // typing "TH" keeps "THC" and drops "ATH".
            @__ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // In callback mode the list is not sent with the page; items arrive in portions over
            // callbacks, which is why the two request events below must supply them.
            @__ctrl.EnableCallbackMode = true;

            #line default
            #line hidden
            
            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // Passes the combo box's client event collection to __BuildControl__control537, which
            // sets the three script handler names.
            this.__BuildControl__control537(@__ctrl.ClientSideEvents);

            #line default
            #line hidden

            #line 182 "..\..\tm_order\container_tracking_popup.aspx"
            // Passes the column collection to __BuildControl__control538 so the drop-down shows
            // the two columns in a fixed order.
            this.__BuildControl__control538(@__ctrl.Columns);

            #line default
            #line hidden

            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // ItemRequestedByValue is raised when the editor must display an item for a given
            // value that is not yet loaded, for example when an existing row opens in edit mode
            // with a code already set.
            @__ctrl.ItemRequestedByValue += new DevExpress.Web.ASPxEditors.ListEditItemRequestedByValueEventHandler(this.cbo_charge_code_ItemRequestedByValue);

            #line default
            #line hidden

            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // ItemsRequestedByFilterCondition is raised for each callback that needs a range of
            // items matching the current filter text; the handler supplies them.
            @__ctrl.ItemsRequestedByFilterCondition += new DevExpress.Web.ASPxEditors.ListEditItemsRequestedByFilterConditionEventHandler(this.cbo_charge_code_ItemsRequestedByFilterCondition);

            #line default
            #line hidden

            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // The server Init handler runs when the control initializes, which is separate from
            // the client Init script named in the client events.
            @__ctrl.Init += new System.EventHandler(this.cbo_charge_code_Init);

            #line default
            #line hidden

            #line 178 "..\..\tm_order\container_tracking_popup.aspx"
            // Passes the finished combo box and fixed arguments to the page inspector trace hook
            // before returning it.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 156321, 1544, false});

            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        /// <summary>
        /// Creates the literal that closes the combo box's cell and opens the second cell of the
        /// same row, where the "All" check box is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control541() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 193 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                    "                <td>\r\n                                                        ");

            #line default
            #line hidden

            #line 198 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 198 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 157865, 175, true});

            #line default
            #line hidden
            
            #line 199 "..\..\tm_order\container_tracking_popup.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Assigns the "All" check box's client handlers by function name; these strings must match
        /// functions defined in the page script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control543(DevExpress.Web.ASPxEditors.CheckEditClientSideEvents __ctrl) {

            #line 205 "..\..\tm_order\container_tracking_popup.aspx"
            // CheckedChanged runs in the browser on every toggle; with AutoPostBack off, this
            // script is the only immediate reaction.
            __ctrl.CheckedChanged = "chk_all_CheckedChanged";
            
            #line default
            #line hidden

            #line 205 "..\..\tm_order\container_tracking_popup.aspx"
            __ctrl.Init = "chk_all_Init";
            
            #line default
            #line hidden
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Builds the "All" check box that sits beside the charge-code combo box in the edit
        /// template. It uses a fixed ID and client name, reacts on the client through two script
        /// handlers, and runs chk_all_Init on the server when it initializes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxCheckBox __BuildControl__control542() {

            global::DevExpress.Web.ASPxEditors.ASPxCheckBox @__ctrl;

            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxCheckBox();

            #line default
            #line hidden

            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden


            #line default
            #line hidden

            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            // As with the combo box, the skin goes on before any explicit property so that the
            // settings below win.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetThemeInternal();

            #line default
            #line hidden
            
            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";

            #line default
            #line hidden
            
            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            // Text is the caption shown next to the box.
            @__ctrl.Text = "All";

            #line default
            #line hidden
            
            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.AutoPostBack = false;

            #line default
            #line hidden
            
            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            // The ID is fixed, so each row's edit template holds one chk_all, scoped by that row's
            // naming container.
            @__ctrl.ID = "chk_all";

            #line default
            #line hidden
            
            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("45px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden
            
            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            // The client name matches the ID, giving scripts a global variable of the same name.
            @__ctrl.ClientInstanceName = "chk_all";

            #line default
            #line hidden
            
            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            // Passes the client event collection to __BuildControl__control543, which sets its two
            // script handler names.
            this.__BuildControl__control543(@__ctrl.ClientSideEvents);

            #line default
            #line hidden

            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            // The server Init handler runs during control initialization, separate from the client
            // Init script.
            @__ctrl.Init += new System.EventHandler(this.chk_all_Init);

            #line default
            #line hidden

            #line 201 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 158040, 372, false});

            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        /// <summary>
        /// Creates the literal that closes the check box's cell, the row and the table opened by
        /// __BuildControl__control535, ending the charge-code edit markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control544() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 211 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                       " +
                    "                         </tr>\r\n                                            </table>\r\n                           " +
                    "             ");

            #line default
            #line hidden

            #line 219 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 219 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 158412, 210, true});

            #line default
            #line hidden
            
            #line 220 "..\..\tm_order\container_tracking_popup.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Template method for the charge-code column's edit mode. It builds a one-row, two-cell
        /// table: an opening literal, the combo box, a literal that moves to the next cell, the
        /// check box, and a closing literal. The grid calls it when a row enters edit mode, and the
        /// append order puts each editor inside its intended cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control534(System.Web.UI.Control __ctrl) {

            System.Web.UI.LiteralControl __ctrl1;

            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl2;

            System.Web.UI.LiteralControl __ctrl3;

            DevExpress.Web.ASPxEditors.ASPxCheckBox __ctrl4;

            System.Web.UI.LiteralControl __ctrl5;
            // The same explicit-interface cast as in the browse template, needed to reach
            // AddParsedSubObject.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Each builder is called and its result appended before the next one runs, so Controls
            // ends up holding five children in the order of the markup.
            __ctrl1 = this.__BuildControl__control535();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control536();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control541();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControl__control542();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control544();
            __parser.AddParsedSubObject(__ctrl5);
        }

        #pragma warning restore 1998

        /// <summary>
        /// Builds the charge-code grid column. It shows the code in a label through the browse
        /// template and offers the combo box and "All" check box through the edit template.
        /// VisibleIndex 1 places it after any column at position 0 and before the description (2)
        /// and qty (3) columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control529() {

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;

            #line 162 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line default
            #line hidden

            #line 163 "..\..\tm_order\container_tracking_popup.aspx"
            // The data-item template is a plain template builder, used only to create controls for
            // display and not to read values back.
            @__ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control530));

            #line default
            #line hidden

            #line 174 "..\..\tm_order\container_tracking_popup.aspx"
            // The edit template is bindable, but the extractor argument is null, so no values are
            // pulled from the combo box or check box when the grid gathers edited values.
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control534), null);

            #line default
            #line hidden
            
            #line 162 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Name = "charge_code";

            #line default
            #line hidden
            
            #line 162 "..\..\tm_order\container_tracking_popup.aspx"
            // FieldName binds the column to the row's charge_code field, the same field that the
            // browse template's label reads through Eval.
            @__ctrl.FieldName = "charge_code";

            #line default
            #line hidden
            
            #line 162 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.VisibleIndex = 1;

            #line default
            #line hidden
            
            #line 162 "..\..\tm_order\container_tracking_popup.aspx"
            // The column width of 175px is separate from the 120px combo box inside it, which
            // leaves room beside the box in edit mode.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("175px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        /// <summary>
        /// Creates the literal that opens a table, its first row and first cell at the start of the
        /// description edit template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control547() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 245 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                  " +
                    "                                  <td>\r\n                                                        ");

            #line default
            #line hidden

            #line 250 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 250 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 158917, 223, true});

            #line default
            #line hidden
            
            #line 251 "..\..\tm_order\container_tracking_popup.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Sets the KeyDown handler of the description text box as an inline script function. It
        /// passes the browser key code of each key press to ProcessKeyDown, which must be defined
        /// in the page script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control549(DevExpress.Web.ASPxEditors.TextBoxClientSideEvents __ctrl) {

            #line 258 "..\..\tm_order\container_tracking_popup.aspx"
            __ctrl.KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
            
            #line default
            #line hidden
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Builds the invoice-line description text box for the edit template. It is filled from
        /// the row during binding and read back by __ExtractValues__control546. The ID must stay
        /// "txt_inv_line_desc", because the extractor finds the box by that exact string; under
        /// another ID, FindControl returns null and the value is quietly left out of the saved
        /// values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControl__control548() {

            global::DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;

            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxTextBox();

            #line default
            #line hidden

            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden


            #line default
            #line hidden

            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetThemeInternal();

            #line default
            #line hidden
            
            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";

            #line default
            #line hidden
            
            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            // This ID is the lookup key that __ExtractValues__control546 uses.
            @__ctrl.ID = "txt_inv_line_desc";

            #line default
            #line hidden
            
            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ClientInstanceName = "txt_inv_line_desc";

            #line default
            #line hidden
            
            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("245px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden
            
            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            // The three-argument FromArgb gives a fully opaque color from these red, green and
            // blue bytes, overriding any skin background applied earlier.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(230)))), ((int)(((byte)(241)))));

            #line default
            #line hidden
            
            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            // Typing does not post the page; the value only reaches the server when the grid saves
            // the edit.
            @__ctrl.AutoPostBack = false;

            #line default
            #line hidden
            
            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            // Passes the text box's client event collection to __BuildControl__control549, which
            // sets the key-down script.
            this.__BuildControl__control549(@__ctrl.ClientSideEvents);

            #line default
            #line hidden

            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            // The value is filled by __DataBinding__control548 when the grid binds the edit row,
            // not when the box is built.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control548);

            #line default
            #line hidden

            #line 255 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 159140, 494, false});

            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Fills the description text box in edit mode with the row's invoice_line_description. The
        /// raw object returned by Eval goes into Value without string conversion, unlike the
        /// charge-code label handler.
        /// </summary>
        public void __DataBinding__control548(object sender, System.EventArgs e) {
            // 呈现预期数据绑定生成的代码。 请更改相应 ASPX 文件中的数据绑定表达式。

            #pragma warning disable 219

            DevExpress.Web.ASPxEditors.ASPxTextBox target = ((DevExpress.Web.ASPxEditors.ASPxTextBox)(sender));

            // The binding container must be the grid's edit template container; the cast throws if
            // this text box is moved into a data-item template.
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer Container = ((DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(target.BindingContainer));


            #line 495 "..\..\tm_order\container_tracking_popup.aspx"
            // When the current data item is null, the box keeps its existing value and Eval is not
            // run.
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
            #line 495 "..\..\tm_order\container_tracking_popup.aspx"
            // The bracketed key is the same one the extractor writes back, so a field loaded here
            // returns under the same name when the edit is saved.
            target.Value = this.Eval("[invoice_line_description]");


            #line default
            #line hidden
            
            #line 495 "..\..\tm_order\container_tracking_popup.aspx"
            }

            #line default
            #line hidden
            #pragma warning restore 219
        }

        #pragma warning restore 1998

        /// <summary>
        /// Creates the literal that closes the first row of the description edit table and opens a
        /// second row and cell, which will hold the additional-info text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control550() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 499 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                       " +
                    "                         </tr>\r\n                                                <tr>\r\n                             " +
                    "                       <td>\r\n                                                        ");

            #line default
            #line hidden

            #line 504 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 504 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 159634, 284, true});

            #line default
            #line hidden
            
            #line 505 "..\..\tm_order\container_tracking_popup.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Sets the same KeyDown script for the additional-info box, so both text boxes in this
        /// template pass their key codes to ProcessKeyDown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control552(DevExpress.Web.ASPxEditors.TextBoxClientSideEvents __ctrl) {

            #line 513 "..\..\tm_order\container_tracking_popup.aspx"
            __ctrl.KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
            
            #line default
            #line hidden
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Builds the additional-info text box for the edit template, filled during binding and
        /// read back by the extractor. Its ID "txt_add_info" must match the FindControl string in
        /// __ExtractValues__control546, or the value will be missing from the saved values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControl__control551() {

            global::DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;

            #line 510 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxTextBox();

            #line default
            #line hidden

            #line 510 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden


            #line default
            #line hidden

            #line 510 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 510 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetThemeInternal();

            #line default
            #line hidden
            
            #line 510 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";

            #line default
            #line hidden
            
            #line 510 "..\..\tm_order\container_tracking_popup.aspx"
            // The extractor looks the control up by this exact ID.
            @__ctrl.ID = "txt_add_info";

            #line default
            #line hidden
            
            #line 510 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.AutoPostBack = false;

            #line default
            #line hidden
            
            #line 510 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ClientInstanceName = "txt_add_info";

            #line default
            #line hidden
            
            #line 510 "..\..\tm_order\container_tracking_popup.aspx"
            // Uses the same 245px width as the description box so the two rows line up.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("245px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden
            
            #line 510 "..\..\tm_order\container_tracking_popup.aspx"
            // Passes the text box's client events to __BuildControl__control552, which sets the
            // key-down script.
            this.__BuildControl__control552(@__ctrl.ClientSideEvents);

            #line default
            #line hidden

            #line 510 "..\..\tm_order\container_tracking_popup.aspx"
            // The value is filled later by __DataBinding__control551, when the grid binds the edit
            // row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control551);

            #line default
            #line hidden

            #line 510 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 159918, 448, false});

            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Fills the additional-info text box in edit mode from the row's add_info field, following
        /// the same steps as the description handler: cast the sender and container, check the data
        /// item, then assign the raw Eval result.
        /// </summary>
        public void __DataBinding__control551(object sender, System.EventArgs e) {
            // 呈现预期数据绑定生成的代码。 请更改相应 ASPX 文件中的数据绑定表达式。

            #pragma warning disable 219

            DevExpress.Web.ASPxEditors.ASPxTextBox target = ((DevExpress.Web.ASPxEditors.ASPxTextBox)(sender));

            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer Container = ((DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(target.BindingContainer));


            #line 750 "..\..\tm_order\container_tracking_popup.aspx"
            // When the current data item is null, the box keeps its value and Eval is skipped.
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
            #line 750 "..\..\tm_order\container_tracking_popup.aspx"
            // The key "[add_info]" matches the one the extractor writes, so the field returns
            // under the same name on save.
            target.Value = this.Eval("[add_info]");


            #line default
            #line hidden
            
            #line 750 "..\..\tm_order\container_tracking_popup.aspx"
            }

            #line default
            #line hidden
            #pragma warning restore 219
        }

        #pragma warning restore 1998

        /// <summary>
        /// Creates the literal that closes the second cell, its row and the table, ending the
        /// description edit markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control553() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 513 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                       " +
                    "                         </tr>\r\n                                            </table>\r\n                           " +
                    "             ");

            #line default
            #line hidden

            #line 519 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 519 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 160366, 210, true});

            #line default
            #line hidden
            
            #line 520 "..\..\tm_order\container_tracking_popup.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Template method for the description column's edit mode. It lays out a two-row table,
        /// with the invoice-line description box in the first row and the additional-info box in
        /// the second. The grid calls it when a row enters edit mode; __ExtractValues__control546
        /// then reads the two boxes from the same container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control546(System.Web.UI.Control __ctrl) {

            System.Web.UI.LiteralControl __ctrl1;

            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl2;

            System.Web.UI.LiteralControl __ctrl3;

            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl4;

            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Builders are called in markup order so each text box lands inside its own table
            // cell.
            __ctrl1 = this.__BuildControl__control547();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control548();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control550();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControl__control551();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control553();
            __parser.AddParsedSubObject(__ctrl5);
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Collects the edited description values from a row's edit template container. The grid
        /// calls it through the bindable template when it gathers values for an update. Each text
        /// box is looked up by ID, and a value is added only when the box is found. For example,
        /// with "Freight" in the description box and an empty additional-info box, the result holds
        /// "[invoice_line_description]" = "Freight" and "[add_info]" = the second box's Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control546(global::System.Web.UI.Control __container) {
            global::System.Collections.Specialized.OrderedDictionary values;

            global::DevExpress.Web.ASPxEditors.ASPxTextBox invoice_line_descriptionTextBox;

            global::DevExpress.Web.ASPxEditors.ASPxTextBox add_infoTextBox;

            // FindControl searches the container's naming scope, so this finds the box belonging
            // to this row. The cast yields null when no control has the ID, and throws
            // InvalidCastException if a control with that ID is not an ASPxTextBox.
            invoice_line_descriptionTextBox = ((global::DevExpress.Web.ASPxEditors.ASPxTextBox)(__container.FindControl("txt_inv_line_desc")));
            add_infoTextBox = ((global::DevExpress.Web.ASPxEditors.ASPxTextBox)(__container.FindControl("txt_add_info")));
            // OrderedDictionary keeps insertion order, so the description entry always comes
            // before the add_info entry when both are present.
            values = new System.Collections.Specialized.OrderedDictionary();
            // A missing box leaves its key out completely rather than storing null, so a consumer
            // cannot tell "not found" apart from "never edited".
            if ((invoice_line_descriptionTextBox != null)) {
                // The key keeps the brackets used in the Eval expression, so it names the field
                // exactly as it was read.
                values["[invoice_line_description]"] = invoice_line_descriptionTextBox.Value;
            }
            if ((add_infoTextBox != null)) {
                values["[add_info]"] = add_infoTextBox.Value;
            }
            // The dictionary is empty when neither text box is found.
            return values;
        }

        #pragma warning restore 1998

        /// <summary>
        /// Creates the literal that opens the table, first row and first cell of the description
        /// column's browse template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control555() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 555 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                  " +
                    "                                  <td>\r\n                                                        ");

            #line default
            #line hidden

            #line 560 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 560 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 160655, 223, true});

            #line default
            #line hidden
            
            #line 561 "..\..\tm_order\container_tracking_popup.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Builds the read-only description label for browse mode, filled during binding from the
        /// same field as the edit-mode text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control556() {

            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;

            #line 564 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();

            #line default
            #line hidden

            #line 564 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden


            #line default
            #line hidden

            #line 564 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 564 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetThemeInternal();

            #line default
            #line hidden
            
            #line 564 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";

            #line default
            #line hidden
            
            #line 564 "..\..\tm_order\container_tracking_popup.aspx"
            // Every row's browse template creates a label with this same client instance name, so
            // the page exposes a single global script variable under this name.
            @__ctrl.ClientInstanceName = "lbl_inv_line_desc";

            #line default
            #line hidden
            
            #line 564 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ID = "lbl_inv_line_desc";

            #line default
            #line hidden
            
            #line 564 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("245px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden

            #line 564 "..\..\tm_order\container_tracking_popup.aspx"
            // The text is set by __DataBinding__control556 when the row binds.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control556);

            #line default
            #line hidden

            #line 564 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 160878, 183, false});

            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Shows the row's invoice_line_description in the browse-mode label. It has no null check
        /// on the data item, so it evaluates the field each time the label binds, whereas the
        /// edit-mode handlers skip null rows.
        /// </summary>
        public void __DataBinding__control556(object sender, System.EventArgs e) {
            // 呈现预期数据绑定生成的代码。 请更改相应 ASPX 文件中的数据绑定表达式。

            #pragma warning disable 219

            DevExpress.Web.ASPxEditors.ASPxLabel target = ((DevExpress.Web.ASPxEditors.ASPxLabel)(sender));

            // The label's binding container must be a data-item template container; the cast
            // throws if the label is placed anywhere else.
            DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(target.BindingContainer));

            
            #line 564 "..\..\tm_order\container_tracking_popup.aspx"
            // Value takes the raw Eval result, so the label's own formatting decides how a
            // non-string value is shown.
            target.Value = this.Eval("[invoice_line_description]");


            #line default
            #line hidden
            #pragma warning restore 219
        }

        #pragma warning restore 1998

        /// <summary>
        /// Creates the literal that closes the first row of the browse table and opens a second row
        /// and cell for the additional-info label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control557() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 568 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                       " +
                    "                         </tr>\r\n                                                <tr>\r\n                             " +
                    "                       <td>\r\n                                                        ");

            #line default
            #line hidden

            #line 573 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 573 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 161061, 284, true});

            #line default
            #line hidden
            
            #line 574 "..\..\tm_order\container_tracking_popup.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Builds the read-only additional-info label for browse mode, sized to match the
        /// description label above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControl__control558() {

            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;

            #line 577 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();

            #line default
            #line hidden

            #line 577 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden


            #line default
            #line hidden

            #line 577 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 577 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ApplyStyleSheetThemeInternal();

            #line default
            #line hidden
            
            #line 577 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Theme = "Aqua";

            #line default
            #line hidden
            
            #line 577 "..\..\tm_order\container_tracking_popup.aspx"
            // As with the description label, each row repeats this client instance name.
            @__ctrl.ClientInstanceName = "lbl_add_info";

            #line default
            #line hidden
            
            #line 577 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.ID = "lbl_add_info";

            #line default
            #line hidden
            
            #line 577 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("245px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden

            #line 577 "..\..\tm_order\container_tracking_popup.aspx"
            // The text is set by __DataBinding__control558 when the row binds.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control558);

            #line default
            #line hidden

            #line 577 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 161345, 157, false});

            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Shows the row's add_info field in the browse-mode label, with no null check on the data
        /// item, as in __DataBinding__control556.
        /// </summary>
        public void __DataBinding__control558(object sender, System.EventArgs e) {
            // 呈现预期数据绑定生成的代码。 请更改相应 ASPX 文件中的数据绑定表达式。

            #pragma warning disable 219

            DevExpress.Web.ASPxEditors.ASPxLabel target = ((DevExpress.Web.ASPxEditors.ASPxLabel)(sender));

            DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(target.BindingContainer));

            
            #line 577 "..\..\tm_order\container_tracking_popup.aspx"
            // Reads add_info through the row's indexer and passes the raw value to the label.
            target.Value = this.Eval("[add_info]");


            #line default
            #line hidden
            #pragma warning restore 219
        }

        #pragma warning restore 1998

        /// <summary>
        /// Creates the literal that closes the second cell, its row and the table, ending the
        /// description browse markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control559() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 581 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                       " +
                    "                         </tr>\r\n                                            </table>\r\n                           " +
                    "             ");

            #line default
            #line hidden

            #line 587 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 587 "..\..\tm_order\container_tracking_popup.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 161502, 210, true});

            #line default
            #line hidden
            
            #line 588 "..\..\tm_order\container_tracking_popup.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Template method for the description column's browse mode. It mirrors the edit layout,
        /// with labels in place of text boxes, so the two fields occupy the same rows whether or
        /// not the row is being edited.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control554(System.Web.UI.Control __ctrl) {

            System.Web.UI.LiteralControl __ctrl1;

            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl2;

            System.Web.UI.LiteralControl __ctrl3;

            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl4;

            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Children are added in markup order so each label sits inside its own table cell.
            __ctrl1 = this.__BuildControl__control555();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control556();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control557();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControl__control558();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control559();
            __parser.AddParsedSubObject(__ctrl5);
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Builds the description grid column. It has a bindable edit template with an extractor,
        /// so the two text boxes' values are gathered on save, and a browse template that shows the
        /// same two fields in labels. No FieldName is set; the templates read and write the fields
        /// through their own Eval expressions and extractor keys. VisibleIndex 2 places it between
        /// the charge-code and qty columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control545() {

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;

            #line 543 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line default
            #line hidden

            #line 552 "..\..\tm_order\container_tracking_popup.aspx"
            // Unlike the charge-code column, this bindable builder receives an extractor, which is
            // what lets the grid collect the two edited fields.
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control546), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control546));

            #line default
            #line hidden

            #line 543 "..\..\tm_order\container_tracking_popup.aspx"
            // The browse template uses a plain builder because it only displays values.
            @__ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control554));

            #line default
            #line hidden
            
            #line 543 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Name = "description";

            #line default
            #line hidden
            
            #line 543 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.VisibleIndex = 2;

            #line default
            #line hidden
            
            #line 543 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("250px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden
            
            #line 543 "..\..\tm_order\container_tracking_popup.aspx"
            // The caption is the header text shown for the column.
            @__ctrl.Caption = "invoice_line_description";

            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Sets a fully opaque background color on the qty column's editor style, from these red,
        /// green and blue bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control562(DevExpress.Web.ASPxEditors.EditStyleBase __ctrl) {

            #line 592 "..\..\tm_order\container_tracking_popup.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(151)))));
            
            #line default
            #line hidden
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Assigns the qty editor's client handlers: the same ProcessKeyDown forwarding used by the
        /// description boxes on key down, plus the page function checkDec on key up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control563(DevExpress.Web.ASPxEditors.TextBoxClientSideEvents __ctrl) {

            #line 598 "..\..\tm_order\container_tracking_popup.aspx"
            __ctrl.KeyDown = "function(s, e) {ProcessKeyDown(e.htmlEvent.keyCode); }";
            
            #line default
            #line hidden

            #line 599 "..\..\tm_order\container_tracking_popup.aspx"
            // KeyUp names a page function rather than an inline script, so checkDec must exist in
            // the page script for this event to work.
            __ctrl.KeyUp = "checkDec";
            
            #line default
            #line hidden
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Configures the qty column's built-in text editor by applying its style first and its
        /// client events second, each through a separate helper.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control561(DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {

            #line 591 "..\..\tm_order\container_tracking_popup.aspx"
            this.__BuildControl__control562(__ctrl.Style);

            #line default
            #line hidden

            #line 597 "..\..\tm_order\container_tracking_popup.aspx"
            this.__BuildControl__control563(__ctrl.ClientSideEvents);

            #line default
            #line hidden
        }

        #pragma warning restore 1998

        #pragma warning disable 1998

        /// <summary>
        /// Builds the qty grid column. It has no templates, so the grid edits it with its own text
        /// editor, configured through PropertiesTextEdit. FieldName qty binds both display and edit
        /// directly to the row's qty field. VisibleIndex 3 places it after the description column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control560() {

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;

            #line 589 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line default
            #line hidden
            
            #line 589 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.FieldName = "qty";

            #line default
            #line hidden
            
            #line 589 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.VisibleIndex = 3;

            #line default
            #line hidden
            
            #line 589 "..\..\tm_order\container_tracking_popup.aspx"
            // At 30px the column is narrow, so only short quantities fit without being clipped.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("30px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden
            
            #line 589 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.Caption = "qty";

            #line default
            #line hidden


            #line default
            #line hidden

            #line 590 "..\..\tm_order\container_tracking_popup.aspx"
            // Passes the column's text-edit properties to __BuildControl__control561, which sets
            // the editor's background style and key handlers.
            this.__BuildControl__control561(@__ctrl.PropertiesTextEdit);

            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 1998

        /// <summary>
        /// Creates a literal that opens a table, its first row and first cell, in the same form as
        /// the other templates' opening literals, so whatever control is added after it is placed
        /// inside that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control566() {
  

            global::System.Web.UI.LiteralControl @__ctrl;


            #line 625 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                  " +
                    "                                  <td>\r\n                                                        ");



            #line default
            #line hidden



            #line 630 "..\..\tm_order\container_tracking_popup.aspx"
            @__ctrl.TemplateControl = this;



            #line default
            #line hidden



            #line 630 "..\..\tm_order\container_tracking_popup.aspx"
            // Hands the literal and fixed arguments to the page inspector trace hook before
            // returning it, as every literal builder here does.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 162593, 223, true});



            #line default
            #line hidden



            #line 631 "..\..\tm_order\container_tracking_popup.aspx"


            #line default
            #line hidden

            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
