/*
 * Builds, in code, two columns of a DevExpress grid on the container tracking popup page, plus the
 * editors and labels inside their templates. The from side is a template column: its item template
 * shows the stored name and address as four stacked labels, and its edit template hands values
 * back through ExtractFrNameAddressValues. The to side is a callback combo box listing premises.
 * When an item is chosen, a client script copies that item's name and address columns into the
 * client text boxes txt_to_name and txt_to_address1 to 3. The remaining handlers run at Init or
 * DataBinding and pull the current row's fields through Eval.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using ZalvoNia;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;

namespace ZalvoNia.tm_order {
    public partial class container_tracking_popup : System.Web.UI.Page {
        /// <summary>
        /// Client KeyDown handler, shared by the to-premise combo box and the to-name text box,
        /// which passes the raw key code to the page's ProcessKeyDown2 function.
        /// </summary>
        private const string PremiseKeyDownScript = "function(s, e) {ProcessKeyDown2(e.htmlEvent.keyCode); }";

        /// <summary>
        /// Client handler that runs only when the combo box has a selected item. It sets the box
        /// text to the item's premise_code and fills the four to-side text boxes by their client
        /// instance names. The column names it reads must match the field names registered in
        /// CreateToPremiseCodeColumn.
        /// </summary>
        private const string PremiseSelectedScript = "function(s,e){\r\n"
            + "    var item_premise = s.GetSelectedItem();\r\n"
            + "    if (item_premise) {\r\n"
            + "        s.SetText(item_premise.GetColumnText(\"premise_code\"));\r\n"
            + "        txt_to_name.SetText(item_premise.GetColumnText(\"premise_name\"));\r\n"
            + "        txt_to_address1.SetText(item_premise.GetColumnText(\"address1\"));\r\n"
            + "        txt_to_address2.SetText(item_premise.GetColumnText(\"address2\"));\r\n"
            + "        txt_to_address3.SetText(item_premise.GetColumnText(\"address3\"));\r\n"
            + "    }\r\n"
            + "}";

        /// <summary>
        /// The from-name/address edit template. The compiled page supplies it (its control208).
        /// </summary>
        protected virtual void BuildFrNameAddressEditTemplate(Control container)
        {
        }

        /// <summary>
        /// The column has no FieldName, so its display and edit values come entirely from the two
        /// templates. The edit template's values are read back through ExtractFrNameAddressValues.
        /// </summary>
        protected GridViewDataTextColumn CreateFrNameAddressColumn()
        {
            GridViewDataTextColumn column = new GridViewDataTextColumn();
            column.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildFrNameAddressEditTemplate, ExtractFrNameAddressValues);
            column.DataItemTemplate = new CompiledTemplateBuilder(BuildFrNameAddressItemTemplate);
            column.Name = "fr_name_address";
            column.Width = Unit.Pixel(105);
            column.VisibleIndex = 8;
            column.Caption = "Name & Address";

            // The required-field rule and its message sit on the column's text-edit properties.
            // Its "Grid" group matches the to-premise combo box.
            DevExpress.Web.ASPxEditors.ValidationSettings validation = column.PropertiesTextEdit.ValidationSettings;
            validation.ValidationGroup = "Grid";
            validation.SetFocusOnError = true;
            validation.ErrorDisplayMode = ErrorDisplayMode.ImageWithTooltip;
            validation.RequiredField.IsRequired = true;
            validation.RequiredField.ErrorText = "From Premise Name is required";
            return column;
        }

        /// <summary>
        /// Collects the edited from-side values for the grid's update. The bracketed keys are the
        /// same ones the lbl_fr_* handlers pass to Eval. A text box that FindControl cannot find
        /// leaves its key out, so that field is simply absent from the dictionary.
        /// </summary>
        private IOrderedDictionary ExtractFrNameAddressValues(Control container)
        {
            OrderedDictionary values = new OrderedDictionary();
            ASPxTextBox txt_fr_name = (ASPxTextBox)container.FindControl("txt_fr_name");
            ASPxTextBox txt_fr_address1 = (ASPxTextBox)container.FindControl("txt_fr_address1");
            ASPxTextBox txt_fr_address2 = (ASPxTextBox)container.FindControl("txt_fr_address2");
            ASPxTextBox txt_fr_address3 = (ASPxTextBox)container.FindControl("txt_fr_address3");
            if (txt_fr_name != null)
            {
                values["[fr_premise_name]"] = txt_fr_name.Value;
            }
            if (txt_fr_address1 != null)
            {
                values["[fr_address1]"] = txt_fr_address1.Value;
            }
            if (txt_fr_address2 != null)
            {
                values["[fr_address2]"] = txt_fr_address2.Value;
            }
            if (txt_fr_address3 != null)
            {
                values["[fr_address3]"] = txt_fr_address3.Value;
            }
            return values;
        }

        private void BuildFrNameAddressItemTemplate(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n<table>\r\n<tr>\r\n<td>\r\n"));
            container.Controls.Add(CreateFrLabel("lbl_fr_name", lbl_fr_name_DataBinding));
            container.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n"));
            container.Controls.Add(CreateFrLabel("lbl_fr_address1", lbl_fr_address1_DataBinding));
            container.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n"));
            container.Controls.Add(CreateFrLabel("lbl_fr_address2", lbl_fr_address2_DataBinding));
            container.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n"));
            container.Controls.Add(CreateFrLabel("lbl_fr_address3", lbl_fr_address3_DataBinding));
            container.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
        }

        /// <summary>
        /// Gives the label the page as its template control and applies the page's skin before
        /// setting the ID. The ID doubles as the client instance name, so the same name is produced
        /// for every row that renders this template.
        /// </summary>
        private ASPxLabel CreateFrLabel(string id, EventHandler dataBinding)
        {
            ASPxLabel lbl = new ASPxLabel();
            lbl.TemplateControl = this;
            lbl.ApplyStyleSheetSkin(this);
            lbl.ID = id;
            lbl.ClientInstanceName = id;
            lbl.DataBinding += dataBinding;
            return lbl;
        }

        /// <summary>
        /// Premises load on demand: in callback mode the list fetches 10 items per request. With a
        /// minimum filter length of 0, any typed text, even empty, triggers a contains-match filter
        /// request. Both the filter request and the by-value request go to the handlers attached
        /// below. The stored value is the item's premise_code.
        /// </summary>
        protected GridViewDataComboBoxColumn CreateToPremiseCodeColumn()
        {
            GridViewDataComboBoxColumn column = new GridViewDataComboBoxColumn();
            column.FieldName = "to_premise_code";
            column.Name = "to_premise_code";
            column.VisibleIndex = 9;
            column.Width = Unit.Pixel(100);

            ComboBoxProperties combo = column.PropertiesComboBox;
            combo.CallbackPageSize = 10;
            combo.DropDownStyle = DropDownStyle.DropDownList;
            combo.DropDownWidth = Unit.Pixel(550);
            combo.ValueField = "premise_code";
            combo.EnableCallbackMode = true;
            combo.EnableSynchronization = DefaultBoolean.False;
            combo.FilterMinLength = 0;
            combo.IncrementalFilteringMode = IncrementalFilteringMode.Contains;
            combo.Columns.Add(CreatePremiseListColumn("premise_code", "Premise Code"));
            combo.Columns.Add(CreatePremiseListColumn("premise_name", "Premise Name"));
            combo.Columns.Add(CreatePremiseListColumn("address1", "Address 1"));
            combo.Columns.Add(CreatePremiseListColumn("address2", "Address 2"));
            combo.Columns.Add(CreatePremiseListColumn("address3", "Address 3"));

            combo.ValidationSettings.ValidationGroup = "Grid";
            combo.ValidationSettings.SetFocusOnError = true;
            combo.ValidationSettings.ErrorDisplayMode = ErrorDisplayMode.ImageWithTooltip;
            combo.ValidationSettings.RequiredField.IsRequired = true;
            combo.ValidationSettings.RequiredField.ErrorText = "To Premise Code is required";

            // Same pale yellow as the to-name text box.
            combo.Style.BackColor = Color.FromArgb(255, 239, 151);

            // Init and EndCallback name client functions defined on the page. GotFocus and
            // ValueChanged both run the fill-in script, so focusing a box that already has a
            // selection refills the to-side fields.
            combo.ClientSideEvents.Init = "OnownerComboBoxInit";
            combo.ClientSideEvents.GotFocus = PremiseSelectedScript;
            combo.ClientSideEvents.ValueChanged = PremiseSelectedScript;
            combo.ClientSideEvents.EndCallback = "OnownerEndCallback";
            combo.ClientSideEvents.KeyDown = PremiseKeyDownScript;

            combo.ItemRequestedByValue += cbo_owner_code_ItemRequestedByValue;
            combo.ItemsRequestedByFilterCondition += premise_ItemsRequestedByFilterCondition;

            column.EditFormSettings.Visible = DefaultBoolean.True;
            column.Settings.AutoFilterCondition = AutoFilterCondition.Contains;
            column.Settings.AllowDragDrop = DefaultBoolean.True;
            column.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            column.HeaderStyle.VerticalAlign = VerticalAlign.Middle;
            return column;
        }

        /// <summary>
        /// Builds one drop-down list column, using the field name for both binding and Name. Five
        /// such columns at 100 pixels each come to 500 pixels, which fits inside the 550-pixel
        /// drop-down.
        /// </summary>
        protected ListBoxColumn CreatePremiseListColumn(string fieldName, string caption)
        {
            ListBoxColumn listColumn = new ListBoxColumn();
            listColumn.Caption = caption;
            listColumn.FieldName = fieldName;
            listColumn.Name = fieldName;
            listColumn.Width = Unit.Pixel(100);
            return listColumn;
        }

        /// <summary>
        /// Opens the table and the first row, adds the name box, then leaves a second row's cell
        /// open. The caller must add the next content and close the table, or the markup stays
        /// unbalanced.
        /// </summary>
        protected void AddToNameRow(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n<table>\r\n<tr>\r\n<td>\r\n"));
            container.Controls.Add(CreateToNameTextBox());
            container.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n"));
        }

        /// <summary>
        /// The ID and client instance name are both "txt_to_name", the name PremiseSelectedScript
        /// uses to set this box. No validation group is set here; txt_to_name_DataBinding takes it
        /// from the edit container.
        /// </summary>
        private ASPxTextBox CreateToNameTextBox()
        {
            ASPxTextBox txt_box = new ASPxTextBox();
            txt_box.TemplateControl = this;
            txt_box.ApplyStyleSheetSkin(this);
            txt_box.AutoPostBack = false;
            txt_box.ID = "txt_to_name";
            txt_box.BackColor = Color.FromArgb(255, 239, 151);
            txt_box.Theme = "Aqua";
            txt_box.ClientInstanceName = "txt_to_name";
            txt_box.ClientSideEvents.KeyDown = PremiseKeyDownScript;
            txt_box.ValidationSettings.SetFocusOnError = true;
            txt_box.ValidationSettings.ErrorDisplayMode = ErrorDisplayMode.ImageWithTooltip;
            txt_box.ValidationSettings.RequiredField.IsRequired = true;
            txt_box.ValidationSettings.RequiredField.ErrorText = "To Premise Name is required";
            txt_box.DataBinding += txt_to_name_DataBinding;
            return txt_box;
        }

        /// <summary>
        /// Needs to sit directly inside a grid edit-item template container. Otherwise the as-cast
        /// leaves container null and the last line fails. The row's value is loaded only when a
        /// data item is present, and the validation group is then taken from that container.
        /// </summary>
        protected void txt_to_premise_code_Init(object sender, EventArgs e)
        {
            ASPxTextBox txt_box = sender as ASPxTextBox;
            GridViewEditItemTemplateContainer container = txt_box.NamingContainer as GridViewEditItemTemplateContainer;
            if (Page.GetDataItem() != null)
            {
                txt_box.Value = Eval("to_premise_code");
            }
            txt_box.ValidationSettings.ValidationGroup = container.ValidationGroup;
        }

        /// <summary>
        /// Works like the premise-code Init handler, but finds the container through
        /// BindingContainer. The bracketed expression makes Eval read the field through the data
        /// item's indexer rather than as a property.
        /// </summary>
        protected void txt_to_name_DataBinding(object sender, EventArgs e)
        {
            ASPxTextBox txt_box = sender as ASPxTextBox;
            GridViewEditItemTemplateContainer container = txt_box.BindingContainer as GridViewEditItemTemplateContainer;
            if (Page.GetDataItem() != null)
            {
                txt_box.Value = Eval("[to_premise_name]");
            }
            txt_box.ValidationSettings.ValidationGroup = container.ValidationGroup;
        }
        protected void lbl_address1_Init(object sender, EventArgs e)
        {
            ASPxLabel lbl = sender as ASPxLabel;
            if (Page.GetDataItem() != null)
            {
                lbl.Value = Eval("to_address1");
            }
        }

        protected void lbl_address2_Init(object sender, EventArgs e)
        {
            ASPxLabel lbl = sender as ASPxLabel;
            if (Page.GetDataItem() != null)
            {
                lbl.Value = Eval("to_address2");
            }
        }

        protected void lbl_address3_Init(object sender, EventArgs e)
        {
            ASPxLabel lbl = sender as ASPxLabel;
            if (Page.GetDataItem() != null)
            {
                lbl.Value = Eval("to_address3");
            }
        }

        /// <summary>
        /// Loads the from-premise code into the text box when a data item is present; unlike the
        /// to-side version, it sets no validation group.
        /// </summary>
        protected void txt_fr_premise_code_Init(object sender, EventArgs e)
        {
            ASPxTextBox txt_box = sender as ASPxTextBox;
            if (Page.GetDataItem() != null)
            {
                txt_box.Value = Eval("fr_premise_code");
            }
        }

        protected void cbo_fr_premise_code_Init(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Bound from BuildFrNameAddressItemTemplate. It reads the same bracketed key that
        /// ExtractFrNameAddressValues writes back, and the three address handlers below follow the
        /// same pattern.
        /// </summary>
        protected void lbl_fr_name_DataBinding(object sender, EventArgs e)
        {
            ASPxLabel lbl = sender as ASPxLabel;
            if (Page.GetDataItem() != null)
            {
                lbl.Value = Eval("[fr_premise_name]");
            }
        }

        protected void lbl_fr_address1_DataBinding(object sender, EventArgs e)
        {
            ASPxLabel lbl = sender as ASPxLabel;
            if (Page.GetDataItem() != null)
            {
                lbl.Value = Eval("[fr_address1]");
            }
        }

        protected void lbl_fr_address2_DataBinding(object sender, EventArgs e)
        {
            ASPxLabel lbl = sender as ASPxLabel;
            if (Page.GetDataItem() != null)
            {
                lbl.Value = Eval("[fr_address2]");
            }
        }

        protected void lbl_fr_address3_DataBinding(object sender, EventArgs e)
        {
            ASPxLabel lbl = sender as ASPxLabel;
            if (Page.GetDataItem() != null)
            {
                lbl.Value = Eval("[fr_address3]");
            }
        }
    }
}
