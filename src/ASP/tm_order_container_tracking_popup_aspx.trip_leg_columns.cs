/*
 * Builds the DevExpress grid columns and edit-form editors for a grid of trip legs in a
 * container-tracking popup page. Each builder method creates one object, sets its own properties
 * and then passes its sub-objects (editor properties, validation settings, styles, client events)
 * to smaller helper builders, so the call tree follows the nesting of the settings. The "from
 * premise" combo column looks up premises through server callbacks. Its client script copies the
 * chosen premise's name and three address lines into four text boxes, found by their client
 * instance names. __BuildControl__control208 lays those text boxes out in an HTML table made of
 * literal fragments, and each text box fills itself from the current data item when it is
 * data-bound.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DevExpress.Web;
    using ZalvoNia;

    public partial class tm_order_container_tracking_popup_aspx : ZalvoNia.tm_order.container_tracking_popup, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the leg_no column as a read-only text column, 20 pixels wide, at visible index
        /// 4. The column is returned to the caller and is not added to any collection here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control184() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)(__ctrl)).FieldName = "leg_no";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "leg_no";
            ((DevExpress.Web.ASPxGridView.GridViewColumn)(__ctrl)).ShowInCustomizationForm = true;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).VisibleIndex = 4;
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)(__ctrl)).ReadOnly = true;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            // PropertiesTextEdit belongs to the column and is configured in place, which is why
            // the helper returns nothing.
            this.__BuildControl__control185(__ctrl.PropertiesTextEdit);
            return __ctrl;
        }

        /// <summary>
        /// Makes the check box read and write its value as the strings "1" and "0" instead of a
        /// boolean, so a ready_status field holding those strings maps to checked and unchecked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control188(DevExpress.Web.ASPxEditors.CheckBoxProperties __ctrl) {
            __ctrl.ValueType = typeof(string);
            __ctrl.ValueCheckedString = "1";
            __ctrl.ValueUncheckedString = "0";
        }

        /// <summary>
        /// Creates the ready_status check column at visible index 5, 40 pixels wide. Unlike the
        /// text columns in this class, it does not set ReadOnly, so its check box can still be
        /// edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataCheckColumn __BuildControl__control187() {
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataCheckColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)(__ctrl)).FieldName = "ready_status";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "ready_status";
            ((DevExpress.Web.ASPxGridView.GridViewColumn)(__ctrl)).ShowInCustomizationForm = true;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).VisibleIndex = 5;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control188(__ctrl.PropertiesCheckEdit);
            return __ctrl;
        }

        /// <summary>
        /// Passes the edit style to ApplyReadOnlyStyle, a member of the base page class, so that
        /// method decides how the read-only job_status editor is styled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control191(DevExpress.Web.ASPxEditors.EditStyleBase __ctrl) {
            ApplyReadOnlyStyle(__ctrl);
        }

        /// <summary>
        /// Reaches Style through the EditPropertiesBase cast and hands it on to
        /// __BuildControl__control191.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control190(DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            this.__BuildControl__control191(((DevExpress.Web.ASPxEditors.EditPropertiesBase)(__ctrl)).Style);
        }

        /// <summary>
        /// Creates the job_status column, read-only and 50 pixels wide. The grid orders columns by
        /// VisibleIndex, not by build order: job_status at 2, leg_no at 4, ready_status at 5 and
        /// fr_premise_code at 7 appear left to right in that order, whatever order they are built
        /// in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control189() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)(__ctrl)).FieldName = "job_status";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "job_status";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).VisibleIndex = 2;
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)(__ctrl)).ReadOnly = true;
            ((DevExpress.Web.ASPxGridView.GridViewColumn)(__ctrl)).ShowInCustomizationForm = true;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control190(__ctrl.PropertiesTextEdit);
            return __ctrl;
        }

        /// <summary>
        /// Each ListBoxColumn is one column of the premise combo's drop-down list. Its FieldName
        /// must match a field of the list items and the name that the client script passes to
        /// GetColumnText. Five columns of 100 pixels each make 500 pixels, which fits inside the
        /// 550-pixel DropDownWidth set in __BuildControl__control193.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control195() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Premise Code";
            // premise_code is also the combo's ValueField, and it is the column whose text the
            // client script writes back into the combo box.
            __ctrl.FieldName = "premise_code";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "premise_code";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        /// <summary>
        /// Drop-down column for the premise name; the client script copies this column into
        /// txt_fr_name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control196() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Premise Name";
            __ctrl.FieldName = "premise_name";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "premise_name";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        /// <summary>
        /// Drop-down column for the first address line; the client script copies it into
        /// txt_fr_address1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control197() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Address 1";
            __ctrl.FieldName = "address1";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "address1";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        /// <summary>
        /// Drop-down column for the second address line; the client script copies it into
        /// txt_fr_address2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control198() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Address 2";
            __ctrl.FieldName = "address2";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "address2";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        /// <summary>
        /// Drop-down column for the third address line; the client script copies it into
        /// txt_fr_address3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListBoxColumn __BuildControl__control199() {
            DevExpress.Web.ASPxEditors.ListBoxColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ListBoxColumn();
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Caption = "Address 3";
            __ctrl.FieldName = "address3";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "address3";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        /// <summary>
        /// Adds the five drop-down columns to the combo's column collection in a fixed order: code,
        /// name and the three address lines. That order sets their left-to-right order in the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control194(DevExpress.Web.ASPxEditors.ListBoxColumnCollection __ctrl) {
            DevExpress.Web.ASPxEditors.ListBoxColumn listboxcolumn;
            listboxcolumn = this.__BuildControl__control195();
            __ctrl.Add(listboxcolumn);
            DevExpress.Web.ASPxEditors.ListBoxColumn listboxcolumn2;
            listboxcolumn2 = this.__BuildControl__control196();
            __ctrl.Add(listboxcolumn2);
            DevExpress.Web.ASPxEditors.ListBoxColumn listboxcolumn3;
            listboxcolumn3 = this.__BuildControl__control197();
            __ctrl.Add(listboxcolumn3);
            DevExpress.Web.ASPxEditors.ListBoxColumn listboxcolumn4;
            listboxcolumn4 = this.__BuildControl__control198();
            __ctrl.Add(listboxcolumn4);
            DevExpress.Web.ASPxEditors.ListBoxColumn listboxcolumn5;
            listboxcolumn5 = this.__BuildControl__control199();
            __ctrl.Add(listboxcolumn5);
        }

        /// <summary>
        /// Makes the premise combo mandatory. An empty value fails validation and shows the message
        /// set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control201(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern __ctrl) {
            __ctrl.IsRequired = true;
            ((DevExpress.Web.ASPxEditors.ValidationPattern)(__ctrl)).ErrorText = "From Premise Code is required";
        }

        /// <summary>
        /// Puts the combo's validation in the fixed group "Grid". On failure, focus moves to the
        /// combo and the error appears as an icon whose tooltip carries the message. The name text
        /// box, by contrast, takes its group from the edit container at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control200(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
            __ctrl.ValidationGroup = "Grid";
            __ctrl.SetFocusOnError = true;
            __ctrl.ErrorDisplayMode = DevExpress.Web.ASPxEditors.ErrorDisplayMode.ImageWithTooltip;
            this.__BuildControl__control201(__ctrl.RequiredField);
        }

        /// <summary>
        /// Gives the combo the same pale yellow background (255, 239, 151) that txt_fr_name uses.
        /// These two editors are the ones in this class with a required-field rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control202(DevExpress.Web.ASPxEditors.EditStyleBase __ctrl) {
            ((System.Web.UI.WebControls.Style)(__ctrl)).BackColor = System.Drawing.Color.FromArgb(255, 239, 151);
        }

        /// <summary>
        /// Init and EndCallback name script functions that must exist on the page. GotFocus and
        /// ValueChanged run the same script. When an item is selected, it resets the combo text to
        /// that item's premise_code and fills the four text boxes with its name and address
        /// columns. If no item is selected, for example after typing text that matches no item, the
        /// text boxes keep whatever they held before.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control203(DevExpress.Web.ASPxEditors.ComboBoxClientSideEvents __ctrl) {
            ((DevExpress.Web.ASPxClasses.ClientSideEvents)(__ctrl)).Init = "OnownerComboBoxInit";
            ((DevExpress.Web.ASPxEditors.EditClientSideEvents)(__ctrl)).GotFocus = @"function(s,e){
                                                                                        var item_premise = s.GetSelectedItem();
                                                                                        if (item_premise) {
                                                                                            s.SetText(item_premise.GetColumnText(""premise_code""));
                                                                                            txt_fr_name.SetText(item_premise.GetColumnText(""premise_name""));
                                                                                            txt_fr_address1.SetText(item_premise.GetColumnText(""address1""));
                                                                                            txt_fr_address2.SetText(item_premise.GetColumnText(""address2""));
                                                                                            txt_fr_address3.SetText(item_premise.GetColumnText(""address3""));
                                                                                        }
                                            }";
            ((DevExpress.Web.ASPxEditors.EditClientSideEvents)(__ctrl)).ValueChanged = @"function(s,e){
                                                                                        var item_premise = s.GetSelectedItem();
                                                                                        if (item_premise) {
                                                                                            s.SetText(item_premise.GetColumnText(""premise_code""));
                                                                                            txt_fr_name.SetText(item_premise.GetColumnText(""premise_name""));
                                                                                            txt_fr_address1.SetText(item_premise.GetColumnText(""address1""));
                                                                                            txt_fr_address2.SetText(item_premise.GetColumnText(""address2""));
                                                                                            txt_fr_address3.SetText(item_premise.GetColumnText(""address3""));
                                                                                        }
                                            }
                                            ";
            // EndCallback runs after each round trip to the server, for example when a page of
            // filtered items has come back.
            __ctrl.EndCallback = "OnownerEndCallback";
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown2(e.htmlEvent.keyCode); }";
        }

        /// <summary>
        /// Sets up the premise combo to load its items from the server instead of rendering them
        /// with the page. Values are premise codes, and the list shows the five columns built in
        /// __BuildControl__control194. Validation, style and client events come from their own
        /// helpers, and the two server events are bound last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control193(DevExpress.Web.ASPxEditors.ComboBoxProperties __ctrl) {
            // With callback mode on, the list arrives 10 items at a time, and more pages are
            // requested as the user scrolls.
            __ctrl.CallbackPageSize = 10;
            // DropDown style lets the user type into the box instead of only choosing from the
            // list, which is what feeds incremental filtering.
            __ctrl.DropDownStyle = DevExpress.Web.ASPxEditors.DropDownStyle.DropDown;
            __ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(550, System.Web.UI.WebControls.UnitType.Pixel);
            // The edit value is the premise_code of the chosen item, so fr_premise_code stores a
            // code rather than the displayed text.
            __ctrl.ValueField = "premise_code";
            __ctrl.EnableCallbackMode = true;
            __ctrl.EnableSynchronization = DevExpress.Utils.DefaultBoolean.False;
            // With a minimum length of 0, filtering runs from the very first keystroke, and even
            // empty text requests a page of items.
            __ctrl.FilterMinLength = 0;
            // Typed text is sent to the filter request handler on the server, which lists the
            // premises whose code contains it.
            __ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.Contains;
            this.__BuildControl__control194(__ctrl.Columns);
            this.__BuildControl__control200(((DevExpress.Web.ASPxEditors.EditProperties)(__ctrl)).ValidationSettings);
            this.__BuildControl__control202(((DevExpress.Web.ASPxEditors.EditPropertiesBase)(__ctrl)).Style);
            this.__BuildControl__control203(__ctrl.ClientSideEvents);
            // When the combo holds a value, such as a code bound from the row, whose item has not
            // been loaded, cbo_owner_code_ItemRequestedByValue is asked to supply that item. The
            // filter handler on the next line serves the pages for typed text.
            __ctrl.ItemRequestedByValue += new DevExpress.Web.ASPxEditors.ListEditItemRequestedByValueEventHandler(this.cbo_owner_code_ItemRequestedByValue);
            __ctrl.ItemsRequestedByFilterCondition += new DevExpress.Web.ASPxEditors.ListEditItemsRequestedByFilterConditionEventHandler(this.premise_ItemsRequestedByFilterCondition);
        }

        /// <summary>
        /// Forces the premise column to appear in the grid's edit form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control204(DevExpress.Web.ASPxGridView.GridColumnEditFormSettings __ctrl) {
            __ctrl.Visible = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// The filter row for this column matches rows whose value contains the typed text, and the
        /// column header can be dragged to move or group the column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control205(DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            __ctrl.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            __ctrl.AllowDragDrop = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Centres the premise column's header text both horizontally and vertically.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control206(DevExpress.Web.ASPxGridView.GridViewHeaderStyle __ctrl) {
            ((DevExpress.Web.ASPxClasses.AppearanceStyleBase)(__ctrl)).HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            ((DevExpress.Web.ASPxClasses.AppearanceStyleBase)(__ctrl)).VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }

        /// <summary>
        /// Creates the fr_premise_code combo column, 100 pixels wide at visible index 7, and
        /// applies the combo, edit-form, filter and header settings through their helpers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn __BuildControl__control192() {
            DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn();
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)(__ctrl)).FieldName = "fr_premise_code";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Name = "fr_premise_code";
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).VisibleIndex = 7;
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control193(__ctrl.PropertiesComboBox);
            this.__BuildControl__control204(((DevExpress.Web.ASPxGridView.GridViewDataColumn)(__ctrl)).EditFormSettings);
            this.__BuildControl__control205(((DevExpress.Web.ASPxGridView.GridViewDataColumn)(__ctrl)).Settings);
            this.__BuildControl__control206(((DevExpress.Web.ASPxGridView.GridViewColumn)(__ctrl)).HeaderStyle);
            return __ctrl;
        }

        /// <summary>
        /// Opening fragment of the table that holds the four text boxes: it opens the table, the
        /// first row and the first cell. Each later fragment closes the current cell and row and
        /// opens the next, so the literals and text boxes must be added alternately and in order,
        /// or the markup comes out unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control209() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                <table>
                                                    <tr>
                                                        <td>
                                                            ");
            // Ties the literal to this page as its template control, as the text boxes also do.
            __ctrl.TemplateControl = this;
#pragma warning disable 436
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 91579, 239, true});
#pragma warning restore 436
            return __ctrl;
        }

        /// <summary>
        /// Sends every key press in the name box to the page's ProcessKeyDown2 script function with
        /// the key code, the same way as the combo and the address boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control211(DevExpress.Web.ASPxEditors.TextBoxClientSideEvents __ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown2(e.htmlEvent.keyCode); }";
        }

        /// <summary>
        /// Makes the premise name mandatory and sets the message shown when it is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control213(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern __ctrl) {
            __ctrl.IsRequired = true;
            ((DevExpress.Web.ASPxEditors.ValidationPattern)(__ctrl)).ErrorText = "From Premise Name is required";
        }

        /// <summary>
        /// No validation group is set here. __DataBinding__control210 assigns it at binding time
        /// from the edit container, so it is empty until the text box is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control212(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
            __ctrl.SetFocusOnError = true;
            __ctrl.ErrorDisplayMode = DevExpress.Web.ASPxEditors.ErrorDisplayMode.ImageWithTooltip;
            this.__BuildControl__control213(__ctrl.RequiredField);
        }

        /// <summary>
        /// Builds the premise name text box. Its ClientInstanceName must stay equal to the
        /// txt_fr_name used in the combo's script, or selecting a premise fails in the browser. The
        /// skin and theme are applied before the explicit properties, so settings such as BackColor
        /// override the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControl__control210() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            ((System.Web.UI.Control)(__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            ((System.Web.UI.Control)(__ctrl)).ID = "txt_fr_name";
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(__ctrl)).AutoPostBack = false;
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).BackColor = System.Drawing.Color.FromArgb(255, 239, 151);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).Theme = "Aqua";
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(__ctrl)).ClientInstanceName = "txt_fr_name";
            // Hooks up the key handler and then the required-field rule before the data-binding
            // handler is attached.
            this.__BuildControl__control211(__ctrl.ClientSideEvents);
            this.__BuildControl__control212(((DevExpress.Web.ASPxEditors.ASPxEdit)(__ctrl)).ValidationSettings);
            ((System.Web.UI.Control)(__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control210);
#pragma warning disable 436
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 91818, 856, false});
#pragma warning restore 436
            return __ctrl;
        }
        
        /// <summary>
        /// Runs when the name text box is data-bound. The binding container is cast directly to
        /// GridViewEditItemTemplateContainer, so this text box must sit in a grid edit-item
        /// template, or the cast throws. When there is a current data item, the box takes its
        /// fr_premise_name field; otherwise its value stays unchanged.
        /// </summary>
        public void __DataBinding__control210(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxTextBox target;
            target = ((DevExpress.Web.ASPxEditors.ASPxTextBox)(sender));
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer BindingContainer;
            BindingContainer = ((DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(target)).BindingContainer));
            // The validation group assignment below sits outside this check, so it runs even when
            // there is no data item.
            if ((this.Page.GetDataItem() != null)) {
                ((DevExpress.Web.ASPxEditors.ASPxEditBase)(target)).Value = this.Eval("[fr_premise_name]");
            }
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(target)).ValidationSettings.ValidationGroup = System.Convert.ToString(BindingContainer.ValidationGroup, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Closes the name cell and row and opens the row and cell for the first address line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control214() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            __ctrl.TemplateControl = this;
#pragma warning disable 436
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 92674, 304, true});
#pragma warning restore 436
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control216(DevExpress.Web.ASPxEditors.TextBoxClientSideEvents __ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown2(e.htmlEvent.keyCode); }";
        }

        /// <summary>
        /// Builds the first address text box. It has no validation rule, unlike the name box, and
        /// its client instance name must match txt_fr_address1 in the combo script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControl__control215() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            ((System.Web.UI.Control)(__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            ((System.Web.UI.Control)(__ctrl)).ID = "txt_fr_address1";
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(__ctrl)).AutoPostBack = false;
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).Theme = "Aqua";
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(__ctrl)).ClientInstanceName = "txt_fr_address1";
            this.__BuildControl__control216(__ctrl.ClientSideEvents);
            ((System.Web.UI.Control)(__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control215);
#pragma warning disable 436
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 92978, 391, false});
#pragma warning restore 436
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the first address box from fr_address1 when a data item exists. The binding
        /// container is cast the same way as for the name box but is not used afterwards, and no
        /// validation group is set.
        /// </summary>
        public void __DataBinding__control215(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxTextBox target;
            target = ((DevExpress.Web.ASPxEditors.ASPxTextBox)(sender));
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer BindingContainer;
            BindingContainer = ((DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(target)).BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                ((DevExpress.Web.ASPxEditors.ASPxEditBase)(target)).Value = this.Eval("[fr_address1]");
            }
        }

        /// <summary>
        /// Closes the first address row and opens the row for the second address line. The markup
        /// is the same as the previous fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control217() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            __ctrl.TemplateControl = this;
#pragma warning disable 436
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 93369, 304, true});
#pragma warning restore 436
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control219(DevExpress.Web.ASPxEditors.TextBoxClientSideEvents __ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown2(e.htmlEvent.keyCode); }";
        }

        /// <summary>
        /// Builds the second address text box. Its client instance name must match txt_fr_address2
        /// in the combo script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControl__control218() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            ((System.Web.UI.Control)(__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            ((System.Web.UI.Control)(__ctrl)).ID = "txt_fr_address2";
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(__ctrl)).AutoPostBack = false;
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).Theme = "Aqua";
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(__ctrl)).ClientInstanceName = "txt_fr_address2";
            this.__BuildControl__control219(__ctrl.ClientSideEvents);
            ((System.Web.UI.Control)(__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control218);
#pragma warning disable 436
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 93673, 391, false});
#pragma warning restore 436
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the second address box from fr_address2 when a data item exists; otherwise its
        /// value is left as it was.
        /// </summary>
        public void __DataBinding__control218(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxTextBox target;
            target = ((DevExpress.Web.ASPxEditors.ASPxTextBox)(sender));
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer BindingContainer;
            BindingContainer = ((DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(target)).BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                ((DevExpress.Web.ASPxEditors.ASPxEditBase)(target)).Value = this.Eval("[fr_address2]");
            }
        }

        /// <summary>
        /// Closes the second address row and opens the row for the third address line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control220() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            __ctrl.TemplateControl = this;
#pragma warning disable 436
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 94064, 304, true});
#pragma warning restore 436
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control222(DevExpress.Web.ASPxEditors.TextBoxClientSideEvents __ctrl) {
            ((DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(__ctrl)).KeyDown = "function(s, e) {ProcessKeyDown2(e.htmlEvent.keyCode); }";
        }

        /// <summary>
        /// Builds the third address text box. Its client instance name must match txt_fr_address3
        /// in the combo script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControl__control221() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            ((System.Web.UI.Control)(__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            ((System.Web.UI.Control)(__ctrl)).ID = "txt_fr_address3";
            ((DevExpress.Web.ASPxEditors.ASPxEdit)(__ctrl)).AutoPostBack = false;
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl)).Theme = "Aqua";
            ((DevExpress.Web.ASPxEditors.ASPxEditBase)(__ctrl)).ClientInstanceName = "txt_fr_address3";
            this.__BuildControl__control222(__ctrl.ClientSideEvents);
            ((System.Web.UI.Control)(__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control221);
#pragma warning disable 436
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 94368, 391, false});
#pragma warning restore 436
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the third address box from fr_address3 when a data item exists; otherwise its
        /// value is left as it was.
        /// </summary>
        public void __DataBinding__control221(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxTextBox target;
            target = ((DevExpress.Web.ASPxEditors.ASPxTextBox)(sender));
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer BindingContainer;
            BindingContainer = ((DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(((DevExpress.Web.ASPxClasses.ASPxWebControl)(target)).BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                ((DevExpress.Web.ASPxEditors.ASPxEditBase)(target)).Value = this.Eval("[fr_address3]");
            }
        }

        /// <summary>
        /// Closes the last cell, row and table opened by the first fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control223() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            ");
            __ctrl.TemplateControl = this;
#pragma warning disable 436
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 94759, 226, true});
#pragma warning restore 436
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control208(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control209();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control210();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control214();
            __parser.AddParsedSubObject(__ctrl3);
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl4;
            __ctrl4 = this.__BuildControl__control215();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control217();
            __parser.AddParsedSubObject(__ctrl5);
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl6;
            __ctrl6 = this.__BuildControl__control218();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control220();
            __parser.AddParsedSubObject(__ctrl7);
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl8;
            __ctrl8 = this.__BuildControl__control221();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control223();
            __parser.AddParsedSubObject(__ctrl9);
        }
    }
}
