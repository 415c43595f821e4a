/*
 * Builds the billing header of the container tracking popup as a chain of DevExpress controls and
 * raw HTML fragments. Each BuildControl_ method creates one control through a shared helper
 * (label, text box or on-demand combo), stores it in the page field of the same name and returns
 * it. Each BuildLiteralBefore method returns markup that closes the current table cell and opens
 * the next one. Because every fragment starts with a closing td, the results only form a valid
 * table when they are added in the order the methods appear. The Bill To and Bill No combos attach
 * server handlers that load list items on demand, and Bill No also triggers a callback on
 * cb_billing whenever its value changes.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;

namespace ASP
{
    public partial class tm_order_container_tracking_popup_aspx : ZalvoNia.tm_order.container_tracking_popup, System.Web.IHttpHandler
    {
        /// <summary>
        /// Every label, text box and combo built here takes this theme, so changing it restyles the
        /// whole billing section at once.
        /// </summary>
        const string BillingTheme = "Aqua";

        /// <summary>
        /// Closes the open cell and opens a value cell styled auto-style2; the embedded whitespace
        /// only keeps the rendered HTML indented.
        /// </summary>
        const string ValueCellStart = "\r\n                                    </td>\r\n                                    <td class=\"auto-style2\">\r\n                                        ";
        /// <summary>
        /// Closes a value cell and opens the next label cell (auto-style1) on the same row, so two
        /// label/value pairs can share one row.
        /// </summary>
        const string LabelCellStart = "\r\n                                    </td>\r\n                                    <td class=\"auto-style1\">\r\n                                        ";
        /// <summary>
        /// Closes the cell and the row, then opens a new row whose first cell is a label cell; each
        /// use starts a fresh line of fields.
        /// </summary>
        const string NewRowStart = "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"auto-style1\">\r\n                                        ";
        /// <summary>
        /// Inserts one empty cell between the previous value and the next label cell, leaving a
        /// blank column in that row.
        /// </summary>
        const string EmptyCellThenLabel = "\r\n                                    </td>\r\n                                    <td></td>\r\n                                    <td class=\"auto-style1\">\r\n                                        ";

        /// <summary>
        /// Inline client handler: any value change calls PerformCallback on the client object
        /// cb_billing with the argument 'refill_data|O|B', so that control's server callback
        /// reloads the billing data; what the pipe-separated parts mean is decided there.
        /// </summary>
        const string BillNoValueChangedScript = "function(s,e){\r\n                                                cb_billing.PerformCallback('refill_data|O|B');}";

        /// <summary>
        /// When clientNamed is true, the label's ClientInstanceName equals its ID, which lets page
        /// script reach it by that name; otherwise it has no client name. AssociatedControlID ties
        /// the label to its input by server ID.
        /// </summary>
        private ASPxLabel NewLabel(string id, string associatedId, string text, bool clientNamed)
        {
            ASPxLabel label = new ASPxLabel();
            label.ID = id;
            if (clientNamed)
            {
                label.ClientInstanceName = id;
            }
            label.AssociatedControlID = associatedId;
            label.Theme = BillingTheme;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// Text boxes are always client-named by their ID, and width is in pixels, so 170 becomes
        /// Unit.Pixel(170).
        /// </summary>
        private ASPxTextBox NewTextBox(string id, int width, bool readOnly)
        {
            ASPxTextBox box = new ASPxTextBox();
            box.ID = id;
            box.ClientInstanceName = id;
            box.ReadOnly = readOnly;
            box.Theme = BillingTheme;
            box.Width = Unit.Pixel(width);
            return box;
        }

        /// <summary>
        /// Shared setup for both lookup combos: a 150 px box with a 200 px drop-down, list-only
        /// selection (DropDownList) and Contains filtering. EnableCallbackMode loads items from the
        /// server in portions, so each caller has to attach ItemsRequestedByFilterCondition and
        /// ItemRequestedByValue handlers. Values are strings, and "{0}" shows the text field
        /// unchanged.
        /// </summary>
        private ASPxComboBox NewListCombo(string id, string valueField, string textField)
        {
            ASPxComboBox combo = new ASPxComboBox();
            combo.ID = id;
            combo.Width = Unit.Pixel(150);
            combo.DropDownWidth = Unit.Pixel(200);
            combo.ClientInstanceName = id;
            combo.AutoPostBack = false;
            combo.DropDownStyle = DropDownStyle.DropDownList;
            combo.ValueField = valueField;
            combo.TextField = textField;
            combo.ValueType = typeof(string);
            combo.TextFormatString = "{0}";
            combo.Theme = BillingTheme;
            combo.DisplayFormatString = "{0}";
            combo.IncrementalFilteringMode = IncrementalFilteringMode.Contains;
            combo.EnableCallbackMode = true;
            return combo;
        }

        private ASPxLabel BuildControl_lbl_created_by_b()
        {
            lbl_created_by_b = NewLabel("lbl_created_by_b", "txt_created_by_b", "Created By", false);
            return lbl_created_by_b;
        }

        private LiteralControl BuildLiteralBeforeCreatedByBox()
        {
            return new LiteralControl(ValueCellStart);
        }

        private ASPxTextBox BuildControl_txt_created_by_b()
        {
            // Read-only, so the value can only be filled from code or script, never typed by the
            // user.
            txt_created_by_b = NewTextBox("txt_created_by_b", 170, true);
            return txt_created_by_b;
        }

        private LiteralControl BuildLiteralBeforeOwnerCodeLabel()
        {
            return new LiteralControl(NewRowStart);
        }

        private ASPxLabel BuildControl_lbl_owner_code_b()
        {
            lbl_owner_code_b = NewLabel("lbl_owner_code_b", "txt_owner_code_b", "Owner Code", false);
            return lbl_owner_code_b;
        }

        private LiteralControl BuildLiteralBeforeOwnerCodeBox()
        {
            return new LiteralControl(ValueCellStart);
        }

        private ASPxTextBox BuildControl_txt_owner_code_b()
        {
            txt_owner_code_b = NewTextBox("txt_owner_code_b", 150, true);
            return txt_owner_code_b;
        }

        private LiteralControl BuildLiteralBeforeUpdatedByLabel()
        {
            // Adds the spacer column before the Updated By label.
            return new LiteralControl(EmptyCellThenLabel);
        }

        private ASPxLabel BuildControl_lbl_updated_by_b()
        {
            lbl_updated_by_b = NewLabel("lbl_updated_by_b", "txt_updated_by_b", "Updated By", false);
            return lbl_updated_by_b;
        }

        private LiteralControl BuildLiteralBeforeUpdatedByBox()
        {
            return new LiteralControl(ValueCellStart);
        }

        private ASPxTextBox BuildControl_txt_updated_by_b()
        {
            txt_updated_by_b = NewTextBox("txt_updated_by_b", 170, true);
            return txt_updated_by_b;
        }

        private LiteralControl BuildLiteralBeforeBillToLabel()
        {
            return new LiteralControl(NewRowStart);
        }

        private ASPxLabel BuildControl_lbl_bill_to_b()
        {
            // Client-named, unlike the first three labels, so script can address lbl_bill_to_b
            // directly.
            lbl_bill_to_b = NewLabel("lbl_bill_to_b", "cbo_bill_to_b", "Bill To", true);
            return lbl_bill_to_b;
        }

        private LiteralControl BuildLiteralBeforeBillToCombo()
        {
            return new LiteralControl(ValueCellStart);
        }

        private void SetBillToClientEvents(ComboBoxClientSideEvents events)
        {
            // These are names of page script functions, not inline code, so functions with exactly
            // these names must be defined on the page.
            events.Init = "cbo_bill_to_b_Init";
            events.EndCallback = "cbo_bill_to_b_EndCallback";
        }

        private ASPxComboBox BuildControl_cbo_bill_to_b()
        {
            // owner_code is used both as the stored value and as the displayed text.
            cbo_bill_to_b = NewListCombo("cbo_bill_to_b", "owner_code", "owner_code");
            SetBillToClientEvents(cbo_bill_to_b.ClientSideEvents);
            // In callback mode these handlers supply the items: one resolves a single item for the
            // current value, the other returns the items matching the typed filter.
            cbo_bill_to_b.ItemRequestedByValue += cbo_bill_to_b_ItemRequestedByValue;
            cbo_bill_to_b.ItemsRequestedByFilterCondition += cbo_bill_to_b_ItemsRequestedByFilterCondition;
            return cbo_bill_to_b;
        }

        private LiteralControl BuildLiteralBeforeAddRefLabel()
        {
            return new LiteralControl(LabelCellStart);
        }

        private ASPxLabel BuildControl_lbl_add_ref_b()
        {
            lbl_add_ref_b = NewLabel("lbl_add_ref_b", "txt_add_ref_b", "Additional Ref", false);
            return lbl_add_ref_b;
        }

        private LiteralControl BuildLiteralBeforeAddRefBox()
        {
            return new LiteralControl(ValueCellStart);
        }

        private ASPxTextBox BuildControl_txt_add_ref_b()
        {
            txt_add_ref_b = NewTextBox("txt_add_ref_b", 150, true);
            return txt_add_ref_b;
        }

        private LiteralControl BuildLiteralBeforeGeneratedByLabel()
        {
            return new LiteralControl(LabelCellStart);
        }

        private ASPxLabel BuildControl_lbl_generated_by_b()
        {
            lbl_generated_by_b = NewLabel("lbl_generated_by_b", "txt_generated_by_b", "Generated By", true);
            return lbl_generated_by_b;
        }

        private LiteralControl BuildLiteralBeforeGeneratedByBox()
        {
            return new LiteralControl(ValueCellStart);
        }

        private ASPxTextBox BuildControl_txt_generated_by_b()
        {
            txt_generated_by_b = NewTextBox("txt_generated_by_b", 170, true);
            return txt_generated_by_b;
        }

        private LiteralControl BuildLiteralBeforeBillNoLabel()
        {
            return new LiteralControl(NewRowStart);
        }

        private ASPxLabel BuildControl_lbl_bill_no_b()
        {
            lbl_bill_no_b = NewLabel("lbl_bill_no_b", "cbo_bill_no_b", "Bill No", true);
            return lbl_bill_no_b;
        }

        private LiteralControl BuildLiteralBeforeBillNoCombo()
        {
            return new LiteralControl(ValueCellStart);
        }

        private void SetBillNoClientEvents(ComboBoxClientSideEvents events)
        {
            // ValueChanged is inline script, while Init and EndCallback refer to page functions by
            // name.
            events.ValueChanged = BillNoValueChangedScript;
            events.Init = "cbo_bill_no_b_Init";
            events.EndCallback = "cbo_bill_no_b_EndCallback";
        }

        /// <summary>
        /// Besides list paging, this combo answers its own Callback, in which cbo_bill_no_Callback
        /// rebinds the list.
        /// </summary>
        private ASPxComboBox BuildControl_cbo_bill_no_b()
        {
            // Uses the same on-demand setup as Bill To, but binds bill_no as the value field and
            // bill_No as the text field.
            cbo_bill_no_b = NewListCombo("cbo_bill_no_b", "bill_no", "bill_No");
            SetBillNoClientEvents(cbo_bill_no_b.ClientSideEvents);
            cbo_bill_no_b.ItemRequestedByValue += cbo_bill_no_ItemRequestedByValue;
            cbo_bill_no_b.ItemsRequestedByFilterCondition += cbo_bill_no_ItemsRequestedByFilterCondition;
            cbo_bill_no_b.Callback += cbo_bill_no_Callback;
            return cbo_bill_no_b;
        }

        private LiteralControl BuildLiteralBeforeInvoiceLabel()
        {
            return new LiteralControl(LabelCellStart);
        }

        private ASPxLabel BuildControl_lbl_invoice_b()
        {
            lbl_invoice_b = NewLabel("lbl_invoice_b", "txt_invoice_b", "Invoice", false);
            return lbl_invoice_b;
        }

        private LiteralControl BuildLiteralBeforeInvoiceBox()
        {
            return new LiteralControl(ValueCellStart);
        }

        private ASPxTextBox BuildControl_txt_invoice_b()
        {
            // Unlike the other text boxes, Invoice is editable (readOnly false).
            txt_invoice_b = NewTextBox("txt_invoice_b", 150, false);
            // Editing the invoice causes no postback; the value stays in the browser until some
            // other action submits the page.
            txt_invoice_b.AutoPostBack = false;
            return txt_invoice_b;
        }

        private LiteralControl BuildLiteralBeforePrintedByLabel()
        {
            return new LiteralControl(LabelCellStart);
        }

        private ASPxLabel BuildControl_lbl_printed_by_b()
        {
            // Client-named, so script can update lbl_printed_by_b directly by that name.
            lbl_printed_by_b = NewLabel("lbl_printed_by_b", "txt_printed_by_b", "printed By", true);
            return lbl_printed_by_b;
        }
    }
}
