using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Web.ASPxEditors;
using System.Globalization;
using System.Drawing;

namespace ZalvoNia.tm_order
{
    public partial class container_tracking_popup : System.Web.UI.Page
    {
        public SystemInfo sys;
        /// <summary>
        /// One connection wrapper shared by every direct database call in this class. Each caller
        /// opens it, runs one command and closes it in a finally block, so these calls must not
        /// overlap within a request. GetExchangeRate replaces it with a new instance before it
        /// opens a connection.
        /// </summary>
        DataAccess.DB DBConn = new DataAccess.DB();
        /// <summary>
        /// Culture used to parse the bill date text with the session date format. It is assigned in
        /// Refill_Cbo_Contract and GetExchangeRate just before each parse and is not read anywhere
        /// else.
        /// </summary>
        CultureInfo enUS;

        #region global

        /// <summary>
        /// Typed access to the profile of the current request, cast from Context.Profile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returns the application object that serves the current request.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }

        #endregion

        /// <summary>
        /// Only the first load runs the setup. Postbacks and callbacks skip all of it and rely on
        /// view state, the hidden fields and the event handlers below. The Session must hold
        /// date_format_desc on every request, because it is read before the IsPostBack test and
        /// ToString on a missing key throws.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Defaults used when the query string gives no value: container 0 and no task.
            int container_d_id = 0;
            string division_code = string.Empty;
            string owner_code = string.Empty;
            int task_id = 0;

            // The session date format drives every date editor and every date string built on this
            // page, so the ParseExact calls later in the class expect text in this same format.
            string date_format = Session["date_format_desc"].ToString();

            if (!IsPostBack)
            {
                // An absent or empty value keeps container 0. A non-numeric value makes
                // Convert.ToInt32 throw, and the page fails to load.
                if (!(Request.QueryString["container_d_id"] == null) && Request.QueryString["container_d_id"] != "")
                {
                    container_d_id = Convert.ToInt32(Request.QueryString["container_d_id"]);
                }

                if (!(Request.QueryString["division_code"] == null) && Request.QueryString["division_code"] != "")
                {
                    division_code = Request.QueryString["division_code"];
                }

                if (!(Request.QueryString["owner_code"] == null) && Request.QueryString["owner_code"] != "")
                {
                    owner_code = Request.QueryString["owner_code"];
                }

                // A value of '0' hides the Billing tab on the client. Any other non-empty value
                // shows it. A missing or empty value leaves the tab as the markup declares it.
                if (!(Request.QueryString["billing"] == null) && Request.QueryString["billing"] != "")
                {
                    if (Request.QueryString["billing"] == "0")
                    {
                        PageControl.TabPages.FindByName("Billing").ClientVisible = false;
                    }
                    else
                    {
                        PageControl.TabPages.FindByName("Billing").ClientVisible = true;
                    }
                }

                if (!(Request.QueryString["task_id"] == null) && Request.QueryString["task_id"] != "")
                {
                    // Stored in hf_billing so that Save can read it on a later callback. A
                    // non-numeric task_id throws here, as container_d_id does.
                    task_id = Convert.ToInt32(Request.QueryString["task_id"]);

                    hf_billing.Set("task_id", task_id);
                }
                else
                {
                    // A null entry means no task, so Save leaves the @task_id parameter out of its
                    // call.
                    hf_billing.Set("task_id", null);
                }
                

           
                // The last return date editor shows and accepts the plain session date format,
                // without the time part that the grid date columns add.
                dtp_last_return_date.EditFormatString = dtp_last_return_date.DisplayFormatString = date_format;

    
                // Fixed service and bill type for this page.
                // cbo_bill_no_ItemsRequestedByFilterCondition reads bill_type back from here. The
                // charge-code filter passes JO and the bill-grid select passes B directly instead.
                hf_billing.Set("service_type", "JO");
                hf_billing.Set("bill_type", "B");


                // Refill_Data fills the header and the hf_billing keys (division, order number,
                // order source) that the bill number list needs later. Refill_Data_Bill_Default
                // then queries a bill while the bill number, division and bill-to boxes are still
                // empty, which leaves the choice of bill to the procedure.
                Refill_Data(container_d_id);
                Refill_Data_Bill_Default();
                // Decides whether the rollback item in popup_menu is visible for this user and
                // group.
                GetSysAuth();

                // Opens the bill line grid in new-row mode so a line can be typed at once.
                // gv_bill_cntr_b_BeforeGetCallbackResult reopens it after each grid callback.
                gv_bill_cntr_b.AddNewRow();
                Label_Setting();

                // Starts with no trip selected. Every callback branch converts this value with
                // Convert.ToInt32, so it must always hold a number.
                hf_container_tracking_p.Set("container_trip_id", 0);
            }
        }

        /// <summary>
        /// Builds two single-column tables, one of label numbers and one of 'table.column' keys,
        /// and sends both to SystemInfo.Select_GetLabelByNum in a single call. The returned DataSet
        /// then serves every caption lookup (by key through GetLabelByTabCol, by number through
        /// GetLabelByNum) and every text length limit through GetMaxByTabCol. The two tables are
        /// filled independently, so their row counts differ. After the captions it sets edit length
        /// limits on the vessel text columns and the trip remarks. It then appends ' HH:mm' to the
        /// session date format for every grid date column: a session format of dd/MM/yyyy becomes
        /// dd/MM/yyyy HH:mm on a 24-hour clock.
        /// </summary>
        private void Label_Setting()
        {
            // Label numbers to fetch. Each row is one number that GetLabelByNum can look up later
            // in the returned DataSet.
            DataTable dtLblNum = new DataTable();
            dtLblNum.Columns.Add("lblNum", typeof(int));

            // 'table.column' keys to fetch. Captions and maximum lengths below are looked up with
            // these exact strings, so a key used later should also be listed here.
            DataTable dtTablenCol = new DataTable();
            dtTablenCol.Columns.Add("table_column", typeof(string));

            dtLblNum.Rows.Add(858);
            dtTablenCol.Rows.Add("tm_order.consignee");

            dtLblNum.Rows.Add(5184);
            dtTablenCol.Rows.Add("tm_order_container_d.consignment_no");

            dtLblNum.Rows.Add(5436);
            dtTablenCol.Rows.Add("tm_order_container_d.container_no");

            // Numbered labels and keys are added in pairs only up to this block. Several keys,
            // such as consignment_no, appear more than once in the key list.
            dtLblNum.Rows.Add(5479); //Reference
            dtTablenCol.Rows.Add("tm_order_container_d.consignment_no");

            dtLblNum.Rows.Add(5480); //Ready to Invoice
            dtTablenCol.Rows.Add("tm_order_container_d.seal_no");

            dtLblNum.Rows.Add(7712);
            dtTablenCol.Rows.Add("tm_order_container_d.remarks");

            dtLblNum.Rows.Add(7713);
            dtTablenCol.Rows.Add("tm_order_container_d.trailer_plate_no");

            dtLblNum.Rows.Add(7714);
            dtTablenCol.Rows.Add("tm_order_vessel.line_no");

            dtLblNum.Rows.Add(7715);
            dtTablenCol.Rows.Add("tm_vessel_schedule.vessel_name");

            dtLblNum.Rows.Add(7716);
            dtTablenCol.Rows.Add("tm_vessel_schedule.voyage_no");

            dtLblNum.Rows.Add(17611);
            dtTablenCol.Rows.Add("tm_vessel_schedule.eta_date");

            // From here on only keys are added, without a matching label number, grouped by the
            // table they describe: vessel, trip, bill header, bill line, invoice and activity.
            dtTablenCol.Rows.Add("tm_vessel_schedule.etd_date");
            dtTablenCol.Rows.Add("tm_vessel_schedule.port_code");
            dtTablenCol.Rows.Add("tm_order_vessel.port_type");
            dtTablenCol.Rows.Add("tm_vessel_schedule.berth_no");
            dtTablenCol.Rows.Add("tm_vessel_schedule.auth_no");
            dtTablenCol.Rows.Add("tm_order_vessel.reference");
            dtTablenCol.Rows.Add("tm_vessel_schedule.remarks");

            dtTablenCol.Rows.Add("tm_order_container_trip.leg_no");
            dtTablenCol.Rows.Add("tm_order_container_trip.fr_premise_code");
            dtTablenCol.Rows.Add("tm_order_container_trip.to_premise_code");
            dtTablenCol.Rows.Add("tm_order_container_trip.pickup_date");
            dtTablenCol.Rows.Add("tm_order_container_trip.delivery_date");
            dtTablenCol.Rows.Add("tm_order_container_trip.drop_n_go");
            dtTablenCol.Rows.Add("tm_order_container_trip.remarks");
            dtTablenCol.Rows.Add("tm_order_container_trip.job_status");
            dtTablenCol.Rows.Add("tm_order_container_trip.ready_status");
            dtTablenCol.Rows.Add("tm_order_container_trip.tt_datetime");
            dtTablenCol.Rows.Add("tm_order_container_trip.tt_gate");

            dtTablenCol.Rows.Add("bl_bill.add_ref");
            dtTablenCol.Rows.Add("bl_bill.bill_date");
            dtTablenCol.Rows.Add("bl_bill.bill_no");
            dtTablenCol.Rows.Add("bl_bill.bill_to");
            dtTablenCol.Rows.Add("bl_bill.contract_no");
            dtTablenCol.Rows.Add("bl_bill.currency_code");
            dtTablenCol.Rows.Add("bl_bill.division_code");
            dtTablenCol.Rows.Add("bl_bill.gross_amount");
            dtTablenCol.Rows.Add("bl_bill.invoice_no");
            dtTablenCol.Rows.Add("bl_bill.net_amount");
            dtTablenCol.Rows.Add("bl_bill.owner_code");
            dtTablenCol.Rows.Add("bl_bill.ready_to_invoice");
            dtTablenCol.Rows.Add("bl_bill.remarks");
            dtTablenCol.Rows.Add("bl_bill.remarks2");
            dtTablenCol.Rows.Add("bl_bill.status_code");
            dtTablenCol.Rows.Add("bl_bill.tax_amount");
            dtTablenCol.Rows.Add("bl_bill.created_by");
            dtTablenCol.Rows.Add("bl_bill.updated_by");
            dtTablenCol.Rows.Add("bl_bill.cust_rep");
            dtTablenCol.Rows.Add("bl_bill_o.order_source");

            dtTablenCol.Rows.Add("bl_bill_d.add_info");
            dtTablenCol.Rows.Add("bl_bill_d.charge_code");
            dtTablenCol.Rows.Add("bl_bill_d.invoice_line_description");
            dtTablenCol.Rows.Add("bl_bill_d.charge_unit");
            dtTablenCol.Rows.Add("bl_bill_d.created_by");
            dtTablenCol.Rows.Add("bl_bill_d.created_date");
            dtTablenCol.Rows.Add("bl_bill_d.currency_code");
            dtTablenCol.Rows.Add("bl_bill_d.exchange_rate");
            dtTablenCol.Rows.Add("bl_bill_d.line_no");
            dtTablenCol.Rows.Add("bl_bill_d.net_amount");
            dtTablenCol.Rows.Add("bl_bill_d.service_type");
            dtTablenCol.Rows.Add("bl_bill_d.orig_net_amount");
            dtTablenCol.Rows.Add("bl_bill_d.qty");
            dtTablenCol.Rows.Add("bl_bill_d.rate");
            dtTablenCol.Rows.Add("bl_bill_d.surcharge_amount");
            dtTablenCol.Rows.Add("bl_bill_d.surcharge_code");
            dtTablenCol.Rows.Add("bl_bill_d.tax_amount");
            dtTablenCol.Rows.Add("bl_bill_d.tax_code");
            dtTablenCol.Rows.Add("bl_bill_d.tot_amount");
            dtTablenCol.Rows.Add("bl_bill_d.remarks");

            dtTablenCol.Rows.Add("bl_invoice.generated_by");
            dtTablenCol.Rows.Add("bl_invoice.invoice_date");
            dtTablenCol.Rows.Add("bl_invoice.last_printed_by");
            dtTablenCol.Rows.Add("bl_invoice.cust_rep");

            dtTablenCol.Rows.Add("tm_activity.activity");
            dtTablenCol.Rows.Add("tm_activity.description");
            dtTablenCol.Rows.Add("tm_container_d_activity.status");
            dtTablenCol.Rows.Add("tm_container_d_activity.start_date");
            dtTablenCol.Rows.Add("tm_container_d_activity.end_date");
            dtTablenCol.Rows.Add("tm_container_d_activity.remarks");
            dtTablenCol.Rows.Add("tm_container_d_activity.remarks");
            dtTablenCol.Rows.Add("tm_container_d_activity.created_by");
            dtTablenCol.Rows.Add("tm_container_d_activity.created_date");
            dtTablenCol.Rows.Add("tm_container_d_activity.updated_by");
            dtTablenCol.Rows.Add("tm_container_d_activity.updated_date");
  

            // One round trip fetches every label, caption and length limit used below. Everything
            // after this line reads from dsLabel alone.
            SystemInfo sysInfo = new SystemInfo();
            DataSet dsLabel = sysInfo.Select_GetLabelByNum(dtLblNum, dtTablenCol);

            // The activity captions go into hf_billing instead of a control because
            // gv_tm_container_d_activity_CellEditorInitialize reads them later, during grid
            // callbacks, to caption the columns of the activity drop-down.
            hf_billing.Add("activity", SystemInfo.GetLabelByTabCol("tm_activity.activity", dsLabel));
            hf_billing.Add("description", SystemInfo.GetLabelByTabCol("tm_activity.description", dsLabel));
            lbl_consignee.Text = SystemInfo.GetLabelByTabCol("tm_order.consignee", dsLabel);
            lbl_consignment_no.Text = SystemInfo.GetLabelByTabCol("tm_order_container_d.consignment_no", dsLabel);
            lbl_container_no.Text = SystemInfo.GetLabelByTabCol("tm_order_container_d.container_no", dsLabel);
            lbl_seal_no.Text = SystemInfo.GetLabelByTabCol("tm_order_container_d.seal_no", dsLabel);
            lbl_remarks.Text = SystemInfo.GetLabelByTabCol("tm_order_container_d.remarks", dsLabel);
            // This caption is looked up by label number, not by table and column key.
            lbl_owner_code.Text = SystemInfo.GetLabelByNum(858, dsLabel);
            lbl_trailer_no.Text = SystemInfo.GetLabelByTabCol("tm_order_container_d.trailer_plate_no", dsLabel);

            // Vessel grid captions, assigned by the grid's column field names. booking_ref takes
            // the tm_order_vessel.reference label.
            gv_container_tracking_popup_master.Columns["vessel_name"].Caption = SystemInfo.GetLabelByTabCol("tm_vessel_schedule.vessel_name", dsLabel);
            gv_container_tracking_popup_master.Columns["voyage_no"].Caption = SystemInfo.GetLabelByTabCol("tm_vessel_schedule.voyage_no", dsLabel);
            gv_container_tracking_popup_master.Columns["eta_date"].Caption = SystemInfo.GetLabelByTabCol("tm_vessel_schedule.eta_date", dsLabel);
            gv_container_tracking_popup_master.Columns["etd_date"].Caption = SystemInfo.GetLabelByTabCol("tm_vessel_schedule.etd_date", dsLabel);
            gv_container_tracking_popup_master.Columns["port_code"].Caption = SystemInfo.GetLabelByTabCol("tm_vessel_schedule.port_code", dsLabel);
            gv_container_tracking_popup_master.Columns["port_type"].Caption = SystemInfo.GetLabelByTabCol("tm_order_vessel.port_type", dsLabel);
            gv_container_tracking_popup_master.Columns["berth_no"].Caption = SystemInfo.GetLabelByTabCol("tm_vessel_schedule.berth_no", dsLabel);
            gv_container_tracking_popup_master.Columns["auth_no"].Caption = SystemInfo.GetLabelByTabCol("tm_vessel_schedule.auth_no", dsLabel);
            gv_container_tracking_popup_master.Columns["booking_ref"].Caption = SystemInfo.GetLabelByTabCol("tm_order_vessel.reference", dsLabel);
            gv_container_tracking_popup_master.Columns["remarks"].Caption = SystemInfo.GetLabelByTabCol("tm_vessel_schedule.remarks", dsLabel);

            // Trip grid captions. leg_no takes its caption by label number, and the customised tt
            // date column takes the tt_datetime label.
            gv_container_tracking_popup.Columns["leg_no"].Caption = SystemInfo.GetLabelByNum(5436, dsLabel);
            gv_container_tracking_popup.Columns["fr_premise_code"].Caption = SystemInfo.GetLabelByTabCol("tm_order_container_trip.fr_premise_code", dsLabel);
            gv_container_tracking_popup.Columns["to_premise_code"].Caption = SystemInfo.GetLabelByTabCol("tm_order_container_trip.to_premise_code", dsLabel);
            gv_container_tracking_popup.Columns["pickup_date"].Caption = SystemInfo.GetLabelByTabCol("tm_order_container_trip.pickup_date", dsLabel);
            gv_container_tracking_popup.Columns["delivery_date"].Caption = SystemInfo.GetLabelByTabCol("tm_order_container_trip.delivery_date", dsLabel);
            gv_container_tracking_popup.Columns["drop_n_go"].Caption = SystemInfo.GetLabelByTabCol("tm_order_container_trip.drop_n_go", dsLabel);
            gv_container_tracking_popup.Columns["remarks"].Caption = SystemInfo.GetLabelByTabCol("tm_order_container_trip.remarks", dsLabel);
            gv_container_tracking_popup.Columns["job_status"].Caption = SystemInfo.GetLabelByTabCol("tm_order_container_trip.job_status", dsLabel);
            gv_container_tracking_popup.Columns["ready_status"].Caption = SystemInfo.GetLabelByTabCol("tm_order_container_trip.ready_status", dsLabel);
            gv_container_tracking_popup.Columns["tt_date_customize"].Caption = SystemInfo.GetLabelByTabCol("tm_order_container_trip.tt_datetime", dsLabel);
            gv_container_tracking_popup.Columns["tt_gate"].Caption = SystemInfo.GetLabelByTabCol("tm_order_container_trip.tt_gate", dsLabel);

            // Bill line grid captions. The description column takes the invoice_line_description
            // label, and entry_mode is captioned by label number.
            gv_bill_cntr_b.Columns["line_no"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.line_no", dsLabel);
            gv_bill_cntr_b.Columns["charge_code"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.charge_code", dsLabel);
            gv_bill_cntr_b.Columns["charge_unit"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.charge_unit", dsLabel);
            gv_bill_cntr_b.Columns["rate"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.rate", dsLabel);
            gv_bill_cntr_b.Columns["exchange_rate"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.exchange_rate", dsLabel);
            gv_bill_cntr_b.Columns["net_amount"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.net_amount", dsLabel);
            gv_bill_cntr_b.Columns["qty"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.qty", dsLabel);
            gv_bill_cntr_b.Columns["surcharge_amount"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.surcharge_amount", dsLabel);
            gv_bill_cntr_b.Columns["surcharge_code"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.surcharge_code", dsLabel);
            gv_bill_cntr_b.Columns["tax_amount"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.tax_amount", dsLabel);
            gv_bill_cntr_b.Columns["tax_code"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.tax_code", dsLabel);
            gv_bill_cntr_b.Columns["tot_amount"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.tot_amount", dsLabel);
            gv_bill_cntr_b.Columns["remarks"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.remarks", dsLabel);
            gv_bill_cntr_b.Columns["description"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.invoice_line_description", dsLabel);
            gv_bill_cntr_b.Columns["orig_net_amount"].Caption = SystemInfo.GetLabelByTabCol("bl_bill_d.orig_net_amount", dsLabel);
            gv_bill_cntr_b.Columns["entry_mode"].Caption = SystemInfo.GetLabelByNum(5436, dsLabel);

            // Activity grid captions. status_desc takes the activity status label.
            gv_tm_container_d_activity.Columns["activity"].Caption = SystemInfo.GetLabelByTabCol("tm_activity.activity", dsLabel);
            gv_tm_container_d_activity.Columns["status_desc"].Caption = SystemInfo.GetLabelByTabCol("tm_container_d_activity.status", dsLabel);
            gv_tm_container_d_activity.Columns["start_date"].Caption = SystemInfo.GetLabelByTabCol("tm_container_d_activity.start_date", dsLabel);
            gv_tm_container_d_activity.Columns["end_date"].Caption = SystemInfo.GetLabelByTabCol("tm_container_d_activity.end_date", dsLabel);
            gv_tm_container_d_activity.Columns["remarks"].Caption = SystemInfo.GetLabelByTabCol("tm_container_d_activity.remarks", dsLabel);
            gv_tm_container_d_activity.Columns["created_by"].Caption = SystemInfo.GetLabelByTabCol("tm_container_d_activity.created_by", dsLabel);
            gv_tm_container_d_activity.Columns["created_date"].Caption = SystemInfo.GetLabelByTabCol("tm_container_d_activity.created_date", dsLabel);
            gv_tm_container_d_activity.Columns["updated_by"].Caption = SystemInfo.GetLabelByTabCol("tm_container_d_activity.updated_by", dsLabel);
            gv_tm_container_d_activity.Columns["updated_date"].Caption = SystemInfo.GetLabelByTabCol("tm_container_d_activity.updated_date", dsLabel);

            // Bill header captions. The reference label and the ready-to-invoice check box text
            // come by label number.
            lbl_bill_no_b.Text = SystemInfo.GetLabelByTabCol("bl_bill.bill_no", dsLabel);
            lbl_bill_date_b.Text = SystemInfo.GetLabelByTabCol("bl_bill.bill_date", dsLabel);
            lbl_bill_to_b.Text = SystemInfo.GetLabelByTabCol("bl_bill.bill_to", dsLabel);
            lbl_division_b.Text = SystemInfo.GetLabelByTabCol("bl_bill.division_code", dsLabel);
            lbl_owner_code_b.Text = SystemInfo.GetLabelByTabCol("bl_bill.owner_code", dsLabel);
            lbl_currency_code_b.Text = SystemInfo.GetLabelByTabCol("bl_bill.currency_code", dsLabel);
            lbl_invoice_b.Text = SystemInfo.GetLabelByTabCol("bl_bill.invoice_no", dsLabel);
            lbl_contract_b.Text = SystemInfo.GetLabelByTabCol("bl_bill.contract_no", dsLabel);
            lbl_remarks_b.Text = SystemInfo.GetLabelByTabCol("bl_bill.remarks", dsLabel);
            lbl_remarks2_b.Text = SystemInfo.GetLabelByTabCol("bl_bill.remarks2", dsLabel);
            lbl_reference_b.Text = SystemInfo.GetLabelByNum(5479, dsLabel);
            chk_readytobill_b.Text = SystemInfo.GetLabelByNum(5480, dsLabel);
            lbl_created_by_b.Text = SystemInfo.GetLabelByTabCol("bl_bill.created_by", dsLabel);
            lbl_updated_by_b.Text = SystemInfo.GetLabelByTabCol("bl_bill.updated_by", dsLabel);
            lbl_generated_by_b.Text = SystemInfo.GetLabelByTabCol("bl_invoice.generated_by", dsLabel);
            lbl_printed_by_b.Text = SystemInfo.GetLabelByTabCol("bl_invoice.last_printed_by", dsLabel);

            // Menu items are addressed by position, so reordering them in the markup changes which
            // item receives which caption.
            popup_menu.Items[0].Text = SystemInfo.GetLabelByNum(17611,dsLabel);
            popup_menu_activity.Items[0].Text = SystemInfo.GetLabelByNum(7713,dsLabel);
            popup_menu_activity.Items[1].Text = SystemInfo.GetLabelByNum(7715, dsLabel);

            // ------------------------------------------ set col max length ------------------------------------------
            ((DevExpress.Web.ASPxEditors.TextBoxPropertiesBase)((DevExpress.Web.ASPxGridView.GridViewDataTextColumn)this.gv_container_tracking_popup_master.Columns["vessel_name"]).PropertiesTextEdit).MaxLength = SystemInfo.GetMaxByTabCol("tm_vessel_schedule.vessel_name", dsLabel);
            ((DevExpress.Web.ASPxEditors.TextBoxPropertiesBase)((DevExpress.Web.ASPxGridView.GridViewDataTextColumn)this.gv_container_tracking_popup_master.Columns["voyage_no"]).PropertiesTextEdit).MaxLength = SystemInfo.GetMaxByTabCol("tm_vessel_schedule.voyage_no", dsLabel);
            ((DevExpress.Web.ASPxEditors.TextBoxPropertiesBase)((DevExpress.Web.ASPxGridView.GridViewDataTextColumn)this.gv_container_tracking_popup_master.Columns["berth_no"]).PropertiesTextEdit).MaxLength = SystemInfo.GetMaxByTabCol("tm_vessel_schedule.berth_no", dsLabel);
            ((DevExpress.Web.ASPxEditors.TextBoxPropertiesBase)((DevExpress.Web.ASPxGridView.GridViewDataTextColumn)this.gv_container_tracking_popup_master.Columns["auth_no"]).PropertiesTextEdit).MaxLength = SystemInfo.GetMaxByTabCol("tm_vessel_schedule.auth_no", dsLabel);
            ((DevExpress.Web.ASPxEditors.TextBoxPropertiesBase)((DevExpress.Web.ASPxGridView.GridViewDataTextColumn)this.gv_container_tracking_popup_master.Columns["booking_ref"]).PropertiesTextEdit).MaxLength = SystemInfo.GetMaxByTabCol("tm_order_vessel.reference", dsLabel);
            ((DevExpress.Web.ASPxEditors.TextBoxPropertiesBase)((DevExpress.Web.ASPxGridView.GridViewDataTextColumn)this.gv_container_tracking_popup_master.Columns["remarks"]).PropertiesTextEdit).MaxLength = SystemInfo.GetMaxByTabCol("tm_vessel_schedule.remarks", dsLabel);

            ((DevExpress.Web.ASPxEditors.TextBoxPropertiesBase)((DevExpress.Web.ASPxGridView.GridViewDataTextColumn)this.gv_container_tracking_popup.Columns["remarks"]).PropertiesTextEdit).MaxLength = SystemInfo.GetMaxByTabCol("tm_order_container_trip.remarks", dsLabel);

            // ------------------------------------------ date format ------------------------------------------
            string date_format = Session["date_format_desc"].ToString();

            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_container_tracking_popup_master.Columns["eta_date"]).PropertiesDateEdit.EditFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_container_tracking_popup_master.Columns["etd_date"]).PropertiesDateEdit.EditFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_container_tracking_popup_master.Columns["eta_date"]).PropertiesDateEdit.DisplayFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_container_tracking_popup_master.Columns["etd_date"]).PropertiesDateEdit.DisplayFormatString = date_format + " HH:mm";

            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_container_tracking_popup.Columns["pickup_date"]).PropertiesDateEdit.EditFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_container_tracking_popup.Columns["delivery_date"]).PropertiesDateEdit.EditFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_container_tracking_popup.Columns["tt_date_customize"]).PropertiesDateEdit.EditFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_container_tracking_popup.Columns["pickup_date"]).PropertiesDateEdit.DisplayFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_container_tracking_popup.Columns["delivery_date"]).PropertiesDateEdit.DisplayFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_container_tracking_popup.Columns["tt_date_customize"]).PropertiesDateEdit.DisplayFormatString = date_format + " HH:mm";
   
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_tm_container_d_activity.Columns["start_date"]).PropertiesDateEdit.DisplayFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_tm_container_d_activity.Columns["end_date"]).PropertiesDateEdit.DisplayFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_tm_container_d_activity.Columns["created_date"]).PropertiesDateEdit.DisplayFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_tm_container_d_activity.Columns["updated_date"]).PropertiesDateEdit.DisplayFormatString = date_format + " HH:mm";

            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_tm_container_d_activity.Columns["start_date"]).PropertiesDateEdit.EditFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_tm_container_d_activity.Columns["end_date"]).PropertiesDateEdit.EditFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_tm_container_d_activity.Columns["created_date"]).PropertiesDateEdit.EditFormatString = date_format + " HH:mm";
            ((DevExpress.Web.ASPxGridView.GridViewDataDateColumn)this.gv_tm_container_d_activity.Columns["updated_date"]).PropertiesDateEdit.EditFormatString = date_format + " HH:mm";
        }

        /// <summary>
        /// Loads the container detail row through tm_select_container_tracking_popup_master and
        /// copies its first row into the header controls and hf_billing. If no row comes back,
        /// nothing is set, so the hidden keys validation, tm_division_code, order_no and
        /// order_source are not filled. A database error is rethrown after the connection is
        /// closed.
        /// </summary>
        protected void Refill_Data(int container_d_id)
        {
            // Opened before the try so that the finally block always closes a connection that
            // really was opened.
            DBConn.ConnectionOpen();
            DataTable dtShipment = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("tm_select_container_tracking_popup_master", DBConn.conn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@container_d_id", container_d_id);

                // Fill uses the connection that is already open and leaves it open, so closing it
                // is left to the finally block.
                da.Fill(dtShipment);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBConn.ConnectionClose();
            }

            // Only the first row is used. Any further rows are ignored.
            if (dtShipment.Rows.Count > 0)
            {
                //tm_container_d
                txt_owner_code.Text = dtShipment.Rows[0]["owner_code"].ToString();
                // Header boxes receive the row's values as text. A database NULL becomes an empty
                // string through ToString.
                txt_consignee.Text = dtShipment.Rows[0]["consignee"].ToString();
                txt_consignment_no.Text = dtShipment.Rows[0]["consignment_no"].ToString();
                cbo_container_no.Text = dtShipment.Rows[0]["container_no"].ToString();
                txt_seal_no.Text = dtShipment.Rows[0]["seal_no"].ToString();
                memo_remarks.Text = dtShipment.Rows[0]["remarks"].ToString();
                txt_container_size_type.Text = dtShipment.Rows[0]["size_type"].ToString();
                // These keys travel to the client inside the hidden field. tm_division_code,
                // order_no and order_source are later sent as filters for the bill number list.
                hf_billing.Set("validation", dtShipment.Rows[0]["validation"].ToString());
                hf_billing.Set("tm_division_code", dtShipment.Rows[0]["division_code"].ToString());
                hf_billing.Set("order_no", dtShipment.Rows[0]["order_no"].ToString());
                hf_billing.Set("order_source", dtShipment.Rows[0]["order_source"].ToString());

                //trailer & subcon:
                cbo_trailer_no.Text = dtShipment.Rows[0]["trailer_plate_no"].ToString();
                // Trailer and subcontractor fields come from the same row as the container data.
                txt_subcon_remarks.Text = dtShipment.Rows[0]["subcon_remarks"].ToString();
                // A blank value keeps the editor empty. Otherwise the text is parsed with
                // Convert.ToDateTime, which follows the server's current culture.
                if (!string.IsNullOrWhiteSpace(dtShipment.Rows[0]["last_return_date"].ToString())) { dtp_last_return_date.Date = Convert.ToDateTime(dtShipment.Rows[0]["last_return_date"].ToString()); }
                // Tare weight is copied only when present, so a blank value keeps whatever the
                // markup set.
                if (!string.IsNullOrWhiteSpace(dtShipment.Rows[0]["tare_wt"].ToString())) { txt_tare_weight.Text = dtShipment.Rows[0]["tare_wt"].ToString(); }
            }
        }

        /// <summary>
        /// Asks tm_select_container_tracking_popup_auth for the rights of the session user and
        /// group. The rollback item of popup_menu is shown only when a row comes back with
        /// allow_rollback true. No row, or false, hides it. The Session must hold username and
        /// group_id.
        /// </summary>
        protected void GetSysAuth()
        {
            DBConn.ConnectionOpen();
            DataTable dtAuth = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("tm_select_container_tracking_popup_auth", DBConn.conn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@i_user", Session["username"].ToString());
                cmd.Parameters.AddWithValue("@i_group_id", Session["group_id"].ToString());

                da.Fill(dtAuth);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBConn.ConnectionClose();
            }

            if (dtAuth.Rows.Count > 0)
            {
                // Convert.ToBoolean throws on a DBNull value, so the procedure's allow_rollback
                // column must hold a value whenever a row is returned.
                if (Convert.ToBoolean(dtAuth.Rows[0]["allow_rollback"]))
                {
                    this.popup_menu.Items.FindByName("rollback").Visible = true;
                }
                else
                {
                    this.popup_menu.Items.FindByName("rollback").Visible = false;
                }
            }
            else
            {
                this.popup_menu.Items.FindByName("rollback").Visible = false;
            }
        }

        #region Billing

        /// <summary>
        /// Left empty: asking this box for an item by value adds nothing.
        /// </summary>
        protected void cbo_contract_ItemRequestedByValue(object source, ListEditItemRequestedByValueEventArgs e)
        {
        }

        /// <summary>
        /// Loads one page of contract numbers that match the typed text for the current division
        /// and bill-to. The shared Sql_filter source is cleared and set up again on each call
        /// because several boxes on this page use it with different procedures. The typed text is
        /// saved first and written back after binding so the bind does not replace what the user
        /// typed.
        /// </summary>
        protected void cbo_contract_ItemsRequestedByFilterCondition(object source, ListEditItemsRequestedByFilterConditionEventArgs e)
        {
            ASPxComboBox comboBox = (ASPxComboBox)source;
            string save_value = comboBox.Text;

            // Work is done only during the box's own callback. On other requests only the saved
            // text is written back.
            if (comboBox.IsCallback)
            {
                Sql_filter.SelectParameters.Clear();
                Sql_filter.SelectCommand = "bl_select_contract_no_ddl";
                Sql_filter.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
                // The filter is wrapped in % wildcards, so typing AB sends %AB%.
                Sql_filter.SelectParameters.Add("contract_no", TypeCode.String, string.Format("%{0}%", e.Filter));
                // The contract type is fixed to C for this list.
                Sql_filter.SelectParameters.Add("contract_type", "C");
                // Division and bill-to come from the billing header as it stands when the user
                // types, so changing either one changes the contracts offered.
                Sql_filter.SelectParameters.Add("division_code", DbType.String, txt_division_b.Text);
                Sql_filter.SelectParameters.Add("owner_code", DbType.String, cbo_bill_to_b.Text);
                // The combo box counts items from 0. Adding one sends a 1-based range, so a first
                // page with BeginIndex 0 and EndIndex 9 sends 1 and 10.
                Sql_filter.SelectParameters.Add("startIndex", TypeCode.Int64, (e.BeginIndex + 1).ToString());
                Sql_filter.SelectParameters.Add("endIndex", TypeCode.Int64, (e.EndIndex + 1).ToString());

                comboBox.DataSource = Sql_filter;
                comboBox.DataBind();
            }
            comboBox.Text = save_value;
        }

        /// <summary>
        /// Fetches a bill with command L and bill type B through Refill_Data_Bill and spreads its
        /// 29 pipe-separated fields over the billing header. An empty bill number in field 0 means
        /// no bill was found. In that case only division and owner (fields 27 and 28, taken from
        /// the query string) and today's date in the session format are set. Field 26, the order
        /// number, is not shown here.
        /// </summary>
        protected void Refill_Data_Bill_Default()
        {
            // Fields are read by position, so the indexes here must match the order built in
            // Refill_Data_Bill.
            string[] arr_txt = Refill_Data_Bill("L", "B").Split('|');

            // An empty first field is the only sign that no bill was found. Every found bill is
            // expected to carry a bill number.
            if (arr_txt[0] != "" && arr_txt[0] != null)
            {
                cbo_bill_no_b.Value = arr_txt[0];
                cbo_bill_to_b.Value = arr_txt[1];
                txt_bill_date_b.Text = arr_txt[2];
                memo_reference_b.Text = arr_txt[3];
                txt_add_ref_b.Text = arr_txt[4];
                txt_invoice_b.Text = arr_txt[5];
                cbo_contract_b.Text = arr_txt[6];
                txt_remarks_b.Text = arr_txt[7];
                txt_remarks2_b.Text = arr_txt[8];
                txt_currency_code_b.Text = arr_txt[9];
                // Fields 10 and 18 to 21 arrive as True or False text and are parsed with
                // Convert.ToBoolean.
                chk_readytobill_b.Checked = Convert.ToBoolean(arr_txt[10]);
                txt_net_amount_b.Text = arr_txt[11];
                txt_tax_amount_b.Text = arr_txt[12];
                txt_tot_amount_b.Text = arr_txt[13];
                // The created, updated, generated and printed boxes join user and date as
                // 'user-date'. With no user the box stays empty, even if a date is present.
                txt_created_by_b.Text = string.IsNullOrEmpty(arr_txt[14]) ? "" : arr_txt[14] + "-" + arr_txt[15];
                txt_updated_by_b.Text = string.IsNullOrEmpty(arr_txt[16]) ? "" : arr_txt[16] + "-" + arr_txt[17];
                // Navigation buttons follow the previous, next, first and last status fields. When
                // no bill is found this branch is skipped and the buttons keep their earlier
                // state.
                btn_prev.ClientEnabled = Convert.ToBoolean(arr_txt[18]);
                btn_next.ClientEnabled = Convert.ToBoolean(arr_txt[19]);
                btn_first.ClientEnabled = Convert.ToBoolean(arr_txt[20]);
                btn_last.ClientEnabled = Convert.ToBoolean(arr_txt[21]);
                txt_generated_by_b.Text = string.IsNullOrEmpty(arr_txt[22]) ? "" : arr_txt[22] + "-" + arr_txt[23];
                txt_printed_by_b.Text = string.IsNullOrEmpty(arr_txt[24]) ? "" : arr_txt[24] + "-" + arr_txt[25];
                // Division and owner always come from the bill's own fields here, which can differ
                // from the container's values shown in the header.
                txt_division_b.Text = arr_txt[27];
                txt_owner_code_b.Text = arr_txt[28];
            }
            else
            {
                // No bill found: the empty result carries division and owner from the query string
                // in fields 27 and 28.
                txt_division_b.Text = arr_txt[27];
                txt_owner_code_b.Text = arr_txt[28];
                // Today's date becomes the default bill date, written in the session format so
                // that the ParseExact calls in Refill_Cbo_Contract and GetExchangeRate can read it
                // back.
                txt_bill_date_b.Text = DateTime.Now.ToString(Session["date_format_desc"].ToString());
            }
        }

        /// <summary>
        /// Left empty: asking the owner box for an item by value adds nothing.
        /// </summary>
        protected void cbo_owner_code_ItemRequestedByValue(object source, ListEditItemRequestedByValueEventArgs e)
        {

        }

        /// <summary>
        /// Lists premises that match the typed text, one page at a time. It runs only during a
        /// combo callback on a postback. Items are cleared first so the bound page replaces the
        /// earlier list.
        /// </summary>
        protected void premise_ItemsRequestedByFilterCondition(object source, ListEditItemsRequestedByFilterConditionEventArgs e)
        {
            ASPxComboBox comboBox = (ASPxComboBox)source;

            if (comboBox.IsCallback && Page.IsPostBack)
            {
                comboBox.Items.Clear();

                Sql_filter.SelectParameters.Clear();
                Sql_filter.SelectCommand = "tm_select_tm_premise_type_ddl";
                Sql_filter.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
                Sql_filter.SelectParameters.Add("premise_code", TypeCode.String, string.Format("%{0}%", e.Filter));
                Sql_filter.SelectParameters.Add("startIndex", TypeCode.Int64, (e.BeginIndex + 1).ToString());
                Sql_filter.SelectParameters.Add("endIndex", TypeCode.Int64, (e.EndIndex + 1).ToString());

                comboBox.DataSource = Sql_filter;
                comboBox.DataBind();
            }
        }

        #endregion


        /// <summary>
        /// Dispatches on the command word in the first pipe-separated part of the client parameter.
        /// Each branch returns the command word, a '|', then the handler's
        /// 'succeed|msg_num|add_info' text, giving for example 'save|True|5|' when the procedure
        /// reports message 5 with no extra text. An unknown command leaves e.Result unset. Every
        /// command except save, rollback and delete reads parameters[1], which throws if the client
        /// sent no second part.
        /// </summary>
        protected void cb_container_tracking_p_Callback(object source, DevExpress.Web.ASPxCallback.CallbackEventArgs e)
        {
            string[] parameters = e.Parameter.Split('|');


            // The trip chosen on the client, read from the hidden field. Page_Load sets it to 0 on
            // first load, and every trip command below receives this value.
            int container_trip_id = Convert.ToInt32(hf_container_tracking_p.Get("container_trip_id"));

            // SAVE
            if (parameters[0] == "save")
            {
                e.Result = "save|" + Save();
            }
            else if (parameters[0] == "popup_menu")
            {
                e.Result = "popup_menu|" + PopUp_Command(parameters[1]);
            }
            else if (parameters[0] == "popup_menu_activity")
            {
                e.Result = "popup_menu_activity|" + PopUp_Command_Activity(parameters[1]);
            }
            else if (parameters[0] == "divert")
            {
                e.Result = "divert|" + Divert(container_trip_id, parameters[1]);
            }
            else if (parameters[0] == "shift")
            {
                e.Result = "shift|" + Shift(container_trip_id, parameters[1]);
            }
            else if (parameters[0] == "reject")
            {
                e.Result = "reject|" + Reject(container_trip_id, parameters[1]);
            }
            else if (parameters[0] == "rollback")
            {
                e.Result = "rollback|" + Rollback(container_trip_id);
            }
            else if (parameters[0] == "delete")
            {
                e.Result = "delete|" + Delete_CntrTrip(container_trip_id);
            }
            else if (parameters[0].Trim() == "addttdatetime")
            {
                e.Result = "divert|" + Add_TT_Datetime(container_trip_id, parameters[1]);
            }
        }

        private string Divert(int container_trip_id, string premise_code)
        {
            bool succeed = false;
            int msg_num = 11;
            string add_info = "";

            DBConn.ConnectionOpen();
            // The transaction is opened on the shared connection right after it is opened, so
            // every statement the procedure runs belongs to it.
            SqlTransaction trn = DBConn.conn.BeginTransaction();

            try
            {
                // The command must be given the open transaction: ADO.NET refuses to run a command
                // on a connection with a pending local transaction unless the command is enlisted
                // in it.
                SqlCommand xsp_cmd = new SqlCommand("tm_divert_tm_container_trip", DBConn.conn, trn);
                xsp_cmd.CommandType = CommandType.StoredProcedure;

                xsp_cmd.Parameters.AddWithValue("@container_trip_id", container_trip_id);
                xsp_cmd.Parameters.AddWithValue("@premise_code", premise_code);
                // The session user and group are passed with every change, so both Session keys
                // must be set before any trip command arrives.
                xsp_cmd.Parameters.AddWithValue("@user_id", Session["username"].ToString());
                xsp_cmd.Parameters.AddWithValue("@group_id", Session["group_id"].ToString());

                // Three outputs shared by every procedure called from this class: a bit for
                // success, a message number, and up to 500 characters of extra text.
                SqlParameter o_succeed = new SqlParameter("@o_succeed", SqlDbType.Bit); o_succeed.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_succeed);
                SqlParameter o_msg_num = new SqlParameter("@o_msg_num", SqlDbType.Int); o_msg_num.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_msg_num);
                SqlParameter o_add_info = new SqlParameter("@o_add_info", SqlDbType.NVarChar, 500); o_add_info.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_add_info);

                xsp_cmd.ExecuteNonQuery();

                // Direct casts: a NULL output arrives as DBNull, the cast throws, and the catch
                // rolls the transaction back.
                succeed = (bool)xsp_cmd.Parameters["@o_succeed"].Value;
                msg_num = (int)xsp_cmd.Parameters["@o_msg_num"].Value;
                add_info = (string)xsp_cmd.Parameters["@o_add_info"].Value;

                trn.Commit();
            }
            catch (Exception ex)
            {
                trn.Rollback();
                throw ex;
            }
            finally
            {
                DBConn.ConnectionClose();
            }

            // Result format shared by the command handlers: True or False, the message number,
            // then the extra text. Success with message 5 and no text gives 'True|5|'.
            return succeed.ToString() + "|" + msg_num.ToString() + "|" + add_info;
        }

        private string Shift(int container_trip_id, string premise_code)
        {
            bool succeed = false;
            int msg_num = 11;
            string add_info = "";

            DBConn.ConnectionOpen();
            SqlTransaction trn = DBConn.conn.BeginTransaction();

            try
            {
                SqlCommand xsp_cmd = new SqlCommand("tm_shift_tm_container_trip", DBConn.conn, trn);
                xsp_cmd.CommandType = CommandType.StoredProcedure;

                xsp_cmd.Parameters.AddWithValue("@container_trip_id", container_trip_id);
                xsp_cmd.Parameters.AddWithValue("@premise_code", premise_code);
                xsp_cmd.Parameters.AddWithValue("@user_id", Session["username"].ToString());
                xsp_cmd.Parameters.AddWithValue("@group_id", Session["group_id"].ToString());

                SqlParameter o_succeed = new SqlParameter("@o_succeed", SqlDbType.Bit); o_succeed.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_succeed);
                SqlParameter o_msg_num = new SqlParameter("@o_msg_num", SqlDbType.Int); o_msg_num.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_msg_num);
                SqlParameter o_add_info = new SqlParameter("@o_add_info", SqlDbType.NVarChar, 500); o_add_info.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_add_info);

                xsp_cmd.ExecuteNonQuery();

                succeed = (bool)xsp_cmd.Parameters["@o_succeed"].Value;
                msg_num = (int)xsp_cmd.Parameters["@o_msg_num"].Value;
                add_info = (string)xsp_cmd.Parameters["@o_add_info"].Value;

                // A false flag rolls back anything the procedure changed before it refused, while
                // its message still goes back to the client.
                if (succeed == true)
                {
                    trn.Commit();
                }
                else
                {
                    trn.Rollback();
                }


            }
            catch (Exception ex)
            {
                trn.Rollback();
                throw ex;
            }
            finally
            {
                DBConn.ConnectionClose();
            }

            return succeed.ToString() + "|" + msg_num.ToString() + "|" + add_info;
        }

        /// <summary>
        /// Rejects the trip at the given premise through tm_reject_tm_container_trip. It commits
        /// only on reported success and returns the same 'succeed|msg_num|add_info' text.
        /// </summary>
        private string Reject(int container_trip_id, string premise_code)
        {
            bool succeed = false;
            int msg_num = 11;
            string add_info = "";

            DBConn.ConnectionOpen();
            SqlTransaction trn = DBConn.conn.BeginTransaction();

            try
            {
                SqlCommand xsp_cmd = new SqlCommand("tm_reject_tm_container_trip", DBConn.conn, trn);
                xsp_cmd.CommandType = CommandType.StoredProcedure;

                xsp_cmd.Parameters.AddWithValue("@container_trip_id", container_trip_id);
                xsp_cmd.Parameters.AddWithValue("@premise_code", premise_code);
                xsp_cmd.Parameters.AddWithValue("@user_id", Session["username"].ToString());
                xsp_cmd.Parameters.AddWithValue("@group_id", Session["group_id"].ToString());

                SqlParameter o_succeed = new SqlParameter("@o_succeed", SqlDbType.Bit); o_succeed.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_succeed);
                SqlParameter o_msg_num = new SqlParameter("@o_msg_num", SqlDbType.Int); o_msg_num.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_msg_num);
                SqlParameter o_add_info = new SqlParameter("@o_add_info", SqlDbType.NVarChar, 500); o_add_info.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_add_info);

                xsp_cmd.ExecuteNonQuery();

                succeed = (bool)xsp_cmd.Parameters["@o_succeed"].Value;
                msg_num = (int)xsp_cmd.Parameters["@o_msg_num"].Value;
                add_info = (string)xsp_cmd.Parameters["@o_add_info"].Value; 

                // As in Shift, the procedure's own verdict decides between commit and rollback.
                if (succeed == true)
                {
                    trn.Commit();
                }
                else
                {
                    trn.Rollback();
                }
            }
            catch (Exception ex)
            {
                trn.Rollback();
                throw ex;
            }
            finally
            {
                DBConn.ConnectionClose();
            }

            return succeed.ToString() + "|" + msg_num.ToString() + "|" + add_info;
        }

        /// <summary>
        /// Deletes the selected trip through tm_delete_container_trip. This procedure's parameters
        /// carry io_ and i_ prefixes, unlike the other trip procedures, and the trip id is sent as
        /// a plain input value. It commits only when the procedure reports success.
        /// </summary>
        private string Delete_CntrTrip(int container_trip_id)
        {
            bool succeed = false;
            int msg_num = 11;
            string add_info = "";

            DBConn.ConnectionOpen();
            SqlTransaction trn = DBConn.conn.BeginTransaction();

            try
            {
                SqlCommand xsp_cmd = new SqlCommand("tm_delete_container_trip", DBConn.conn, trn);
                xsp_cmd.CommandType = CommandType.StoredProcedure;

                // Sent with input direction, so any change the procedure makes to this parameter
                // is not read back.
                xsp_cmd.Parameters.AddWithValue("@io_container_trip_id", container_trip_id);
                xsp_cmd.Parameters.AddWithValue("@i_user_id", Session["username"].ToString());
                xsp_cmd.Parameters.AddWithValue("@i_group_id", Session["group_id"].ToString());

                SqlParameter o_succeed = new SqlParameter("@o_succeed", SqlDbType.Bit); o_succeed.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_succeed);
                SqlParameter o_msg_num = new SqlParameter("@o_msg_num", SqlDbType.Int); o_msg_num.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_msg_num);
                SqlParameter o_add_info = new SqlParameter("@o_add_info", SqlDbType.NVarChar, 500); o_add_info.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_add_info);

                xsp_cmd.ExecuteNonQuery();

                succeed = (bool)xsp_cmd.Parameters["@o_succeed"].Value;
                msg_num = (int)xsp_cmd.Parameters["@o_msg_num"].Value;
                add_info = (string)xsp_cmd.Parameters["@o_add_info"].Value;

                if (succeed == true)
                {
                    trn.Commit();
                }
                else
                {
                    trn.Rollback();
                }
            }
            catch (Exception ex)
            {
                trn.Rollback();
                throw ex;
            }
            finally
            {
                DBConn.ConnectionClose();
            }

            return succeed.ToString() + "|" + msg_num.ToString() + "|" + add_info;
        }

        /// <summary>
        /// Runs tm_rollback_job_status_tm_container_trip for the selected trip. It commits only on
        /// reported success. The client reaches it through the rollback menu item that GetSysAuth
        /// shows or hides.
        /// </summary>
        private string Rollback(int container_trip_id)
        {
            bool succeed = false;
            int msg_num = 11;
            string add_info = "";

            DBConn.ConnectionOpen();
            SqlTransaction trn = DBConn.conn.BeginTransaction();

            try
            {
                SqlCommand xsp_cmd = new SqlCommand("tm_rollback_job_status_tm_container_trip", DBConn.conn, trn);
                xsp_cmd.CommandType = CommandType.StoredProcedure;

                xsp_cmd.Parameters.AddWithValue("@container_trip_id", container_trip_id);
                xsp_cmd.Parameters.AddWithValue("@user_id", Session["username"].ToString());
                xsp_cmd.Parameters.AddWithValue("@group_id", Session["group_id"].ToString());

                SqlParameter o_succeed = new SqlParameter("@o_succeed", SqlDbType.Bit); o_succeed.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_succeed);
                SqlParameter o_msg_num = new SqlParameter("@o_msg_num", SqlDbType.Int); o_msg_num.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_msg_num);
                SqlParameter o_add_info = new SqlParameter("@o_add_info", SqlDbType.NVarChar, 500); o_add_info.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_add_info);

                xsp_cmd.ExecuteNonQuery();

                succeed = (bool)xsp_cmd.Parameters["@o_succeed"].Value;
                msg_num = (int)xsp_cmd.Parameters["@o_msg_num"].Value;
                add_info = (string)xsp_cmd.Parameters["@o_add_info"].Value; 

                if (succeed == true)
                {
                    trn.Commit();
                }
                else
                {
                    trn.Rollback();
                }

                
            }
            catch (Exception ex)
            {
                trn.Rollback();
                throw ex;
            }
            finally
            {
                DBConn.ConnectionClose();
            }

            return succeed.ToString() + "|" + msg_num.ToString() + "|" + add_info;
        }

        private string Add_TT_Datetime(int container_trip_id, string datetime)
        {
            bool succeed = false;
            int msg_num = 11;
            string add_info = "";

            DBConn.ConnectionOpen();
            SqlTransaction trn = DBConn.conn.BeginTransaction();

            try
            {
                // Splits on '-' only. The date part uses '/', so a dash can only be the range
                // separator.
                string[] dateArray = datetime.Split('-');
                // ParseExact with the invariant culture throws on any other layout, such as a
                // single-digit day or a missing time, and the catch then rolls back.
                DateTime fr_time = DateTime.ParseExact(dateArray[0].Trim(), "dd/MM/yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                // Any part count other than two, including three, falls back to the start plus 29
                // minutes and ignores the remaining parts.
                DateTime to_time = (dateArray.Length != 2) ? DateTime.ParseExact(dateArray[0].Trim(), "dd/MM/yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture).AddMinutes(29) : DateTime.ParseExact(dateArray[1].Trim(), "dd/MM/yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture);

                SqlCommand xsp_cmd = new SqlCommand("tm_add_ttdatetime_tm_container_trip", DBConn.conn, trn);
                xsp_cmd.CommandType = CommandType.StoredProcedure;

                xsp_cmd.Parameters.AddWithValue("@container_trip_id", container_trip_id);
                // The procedure receives the whole text as typed, range separator included, next
                // to the separately parsed times.
                xsp_cmd.Parameters.AddWithValue("@tt_date", datetime);
                // ToShortTimeString follows the server's current culture, so the times may read as
                // 10:00 or 10:00 AM depending on server settings.
                xsp_cmd.Parameters.AddWithValue("@tt_fr_time", fr_time.ToShortTimeString());
                xsp_cmd.Parameters.AddWithValue("@tt_to_time", to_time.ToShortTimeString());
                xsp_cmd.Parameters.AddWithValue("@user_id", Session["username"].ToString());
                xsp_cmd.Parameters.AddWithValue("@group_id", Session["group_id"].ToString());

                SqlParameter o_succeed = new SqlParameter("@o_succeed", SqlDbType.Bit); o_succeed.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_succeed);
                SqlParameter o_msg_num = new SqlParameter("@o_msg_num", SqlDbType.Int); o_msg_num.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_msg_num);
                SqlParameter o_add_info = new SqlParameter("@o_add_info", SqlDbType.NVarChar, 500); o_add_info.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_add_info);

                xsp_cmd.ExecuteNonQuery();

                succeed = (bool)xsp_cmd.Parameters["@o_succeed"].Value;
                msg_num = (int)xsp_cmd.Parameters["@o_msg_num"].Value;
                add_info = (string)xsp_cmd.Parameters["@o_add_info"].Value;

                trn.Commit();
            }
            catch (Exception ex)
            {
                trn.Rollback();
                throw ex;
            }
            finally
            {
                DBConn.ConnectionClose();
            }

            return succeed.ToString() + "|" + msg_num.ToString() + "|" + add_info;
        }

        /// <summary>
        /// Sends a job-status command for the selected trip to
        /// tm_update_job_status_tm_container_trip and commits only on reported success. The trip id
        /// is passed as the raw hidden-field value, not the converted number that the other trip
        /// handlers receive.
        /// </summary>
        protected string PopUp_Command(string command)
        {
            bool succeed = false;
            int msg_num = 11;
            string add_info = "";
           

            DBConn.ConnectionOpen();
            SqlTransaction trn = DBConn.conn.BeginTransaction();

            try
            {
                SqlCommand xsp_cmd = new SqlCommand("tm_update_job_status_tm_container_trip", DBConn.conn, trn);
                xsp_cmd.CommandType = CommandType.StoredProcedure;

                xsp_cmd.Parameters.AddWithValue("@trip_id", hf_container_tracking_p.Get("container_trip_id"));
                xsp_cmd.Parameters.AddWithValue("@command", command);
                xsp_cmd.Parameters.AddWithValue("@user_id", Session["username"].ToString());
                xsp_cmd.Parameters.AddWithValue("@group_id", Session["group_id"].ToString());

                SqlParameter o_succeed = new SqlParameter("@o_succeed", SqlDbType.Bit); o_succeed.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_succeed);
                SqlParameter o_msg_num = new SqlParameter("@o_msg_num", SqlDbType.Int); o_msg_num.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_msg_num);
                SqlParameter o_add_info = new SqlParameter("@o_add_info", SqlDbType.NVarChar, 500); o_add_info.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_add_info);

                xsp_cmd.ExecuteNonQuery();

                succeed = (bool)xsp_cmd.Parameters["@o_succeed"].Value;
                msg_num = (int)xsp_cmd.Parameters["@o_msg_num"].Value;
                add_info = (string)xsp_cmd.Parameters["@o_add_info"].Value;

                if (succeed == true)
                {
                    trn.Commit();
                }
                else
                {
                    trn.Rollback();
                }
            }
            catch (Exception ex)
            {
                trn.Rollback();
                throw ex;
            }
            finally
            {
                DBConn.ConnectionClose();
            }

            return succeed.ToString() + "|" + msg_num.ToString() + "|" + add_info;
        }

        /// <summary>
        /// Sends a status command for one activity of this container to
        /// tm_update_tm_container_d_activity_status. The container comes from the query string as
        /// text, and the activity from the 'activity' key of hf_container_tracking_p. It commits
        /// only on reported success.
        /// </summary>
        protected string PopUp_Command_Activity(string command)
        {
            bool succeed = false;
            int msg_num = 11;
            string add_info = "";


            DBConn.ConnectionOpen();
            SqlTransaction trn = DBConn.conn.BeginTransaction();

            try
            {
                SqlCommand xsp_cmd = new SqlCommand("tm_update_tm_container_d_activity_status", DBConn.conn, trn);
                xsp_cmd.CommandType = CommandType.StoredProcedure;

                xsp_cmd.Parameters.AddWithValue("@container_d_id", Request.QueryString["container_d_id"]);
                // Nothing in this class writes the 'activity' key, so it holds whatever value the
                // hidden field received last.
                xsp_cmd.Parameters.AddWithValue("@activity", hf_container_tracking_p.Get("activity"));
                xsp_cmd.Parameters.AddWithValue("@command", command);
                xsp_cmd.Parameters.AddWithValue("@user_id", Session["username"].ToString());
                xsp_cmd.Parameters.AddWithValue("@group_id", Session["group_id"].ToString());

                SqlParameter o_succeed = new SqlParameter("@o_succeed", SqlDbType.Bit); o_succeed.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_succeed);
                SqlParameter o_msg_num = new SqlParameter("@o_msg_num", SqlDbType.Int); o_msg_num.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_msg_num);
                SqlParameter o_add_info = new SqlParameter("@o_add_info", SqlDbType.NVarChar, 500); o_add_info.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_add_info);

                xsp_cmd.ExecuteNonQuery();

                succeed = (bool)xsp_cmd.Parameters["@o_succeed"].Value;
                msg_num = (int)xsp_cmd.Parameters["@o_msg_num"].Value;
                add_info = (string)xsp_cmd.Parameters["@o_add_info"].Value;

                if (succeed == true)
                {
                    trn.Commit();
                }
                else
                {
                    trn.Rollback();
                }
            }
            catch (Exception ex)
            {
                trn.Rollback();
                throw ex;
            }
            finally
            {
                DBConn.ConnectionClose();
            }

            return succeed.ToString() + "|" + msg_num.ToString() + "|" + add_info;
        }

        /// <summary>
        /// Saves the editable header fields of the container detail through
        /// tm_save_tm_container_tracking_master inside a transaction and commits only when the
        /// procedure reports success. The container id is read from the query string again, so
        /// callback requests must still carry it in the page address.
        /// </summary>
        protected string Save()
        {
            bool succeed = false;
            int msg_num = 11;
            string add_info = "";

            DBConn.ConnectionOpen();
            SqlTransaction trn = DBConn.conn.BeginTransaction();

            try
            {
                SqlCommand xsp_cmd = new SqlCommand("tm_save_tm_container_tracking_master", DBConn.conn, trn);
                xsp_cmd.CommandType = CommandType.StoredProcedure;

                // Convert.ToInt32 turns a missing container_d_id into 0 and throws on non-numeric
                // text.
                xsp_cmd.Parameters.AddWithValue("@container_d_id", Convert.ToInt32(Request.QueryString["container_d_id"]));
                // The container and trailer numbers are sent as the text of their boxes, so a
                // typed value that is not in the list is still saved as typed.
                xsp_cmd.Parameters.AddWithValue("@container_no", cbo_container_no.Text);
                xsp_cmd.Parameters.AddWithValue("@seal_no", txt_seal_no.Text);
                xsp_cmd.Parameters.AddWithValue("@remarks", memo_remarks.Text);
                xsp_cmd.Parameters.AddWithValue("@user_id", Session["username"].ToString());
                xsp_cmd.Parameters.AddWithValue("@group_id", Session["group_id"].ToString());
                xsp_cmd.Parameters.AddWithValue("@trailer_plate_no", cbo_trailer_no.Text);
                // @task_id and @last_return_date are added only when a value exists. Otherwise the
                // parameter is left out of the call entirely.
                if ((hf_billing.Get("task_id")) != null) { xsp_cmd.Parameters.AddWithValue("@task_id", hf_billing.Get("task_id")); }
                if (!string.IsNullOrWhiteSpace(dtp_last_return_date.Text)) { xsp_cmd.Parameters.AddWithValue("@last_return_date", dtp_last_return_date.Date); }
                // Tare weight is sent as the raw text of the box, without any numeric parsing on
                // this side.
                xsp_cmd.Parameters.AddWithValue("@tare_weight", txt_tare_weight.Text);
                xsp_cmd.Parameters.AddWithValue("@subcon_remarks", txt_subcon_remarks.Text);

                SqlParameter o_succeed = new SqlParameter("@o_succeed", SqlDbType.Bit); o_succeed.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_succeed);
                SqlParameter o_msg_num = new SqlParameter("@o_msg_num", SqlDbType.Int); o_msg_num.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_msg_num);
                SqlParameter o_add_info = new SqlParameter("@o_add_info", SqlDbType.NVarChar, 500); o_add_info.Direction = ParameterDirection.Output; xsp_cmd.Parameters.Add(o_add_info);

                xsp_cmd.ExecuteNonQuery();

                succeed = (bool)xsp_cmd.Parameters["@o_succeed"].Value;
                msg_num = (int)xsp_cmd.Parameters["@o_msg_num"].Value;
                add_info = (string)xsp_cmd.Parameters["@o_add_info"].Value;

              



                if (succeed == true)
                {
                    trn.Commit();
                }
                else
                {
                    trn.Rollback();
                }

                
            }
            catch (Exception ex)
            {
                trn.Rollback();
                throw ex;
            }
            finally
            {
                DBConn.ConnectionClose();
            }

            return succeed.ToString() + "|" + msg_num.ToString() + "|" + add_info;
        }


        /// <summary>
        /// Locks a trip grid combo box while a row is being edited. For any row after the first,
        /// the box stays editable only when the previous row's drop_n_go reads TRUE in any letter
        /// case. Separately, a row whose job_status is C is locked. Locking disables the drop-down,
        /// makes the box read-only and gives it a fixed background color. When the grid is not
        /// editing, the box is left unchanged.
        /// </summary>
        protected void cbo_Init(object sender, EventArgs e)
        {
            ASPxComboBox comboBox = sender as ASPxComboBox;

            // Outside edit mode the box keeps its markup state, and no row values are read.
            if (!this.gv_container_tracking_popup.IsEditing)                return; 


            // Visible index of the row being edited. The row above it is the previous leg.
            int editingRowVisibleIndex = this.gv_container_tracking_popup.EditingRowVisibleIndex;
            
            // Row 0 has no previous leg, so only the job status check applies to it.
            if (editingRowVisibleIndex != 0)
            {
                // GetRowValues with a single field name returns that field's value. ToString turns
                // a boolean True into 'True', which ToUpper makes 'TRUE'.
                string dropNgo = this.gv_container_tracking_popup.GetRowValues(editingRowVisibleIndex - 1, new string[]
							{
								"drop_n_go"
							}).ToString();

                if (dropNgo.ToUpper() != "TRUE")
                {
                    comboBox.DropDownButton.Enabled = false;
                    comboBox.ReadOnly = true;
                    comboBox.BackColor = System.Drawing.ColorTranslator.FromHtml("#D9E6F1");
                }
            }

            // Made completed trip read only
            string job_status = this.gv_container_tracking_popup.GetRowValues(editingRowVisibleIndex, new string[]
							{
								"job_status"
							}).ToString();

            // Applies even when the previous-leg rule has already locked the box, so a leg with
            // status C stays locked whatever the row above it holds.
            if (job_status.ToUpper() == "C")
            {
                comboBox.DropDownButton.Enabled = false;
                comboBox.ReadOnly = true;
                comboBox.BackColor = System.Drawing.ColorTranslator.FromHtml("#D9E6F1");
            }
        }

        

        /// <summary>
        /// Opens the data source's connection and starts a transaction before the trip update runs.
        /// sql_container_tracking_popup_Updated commits or rolls it back.
        /// </summary>
        protected void sql_container_tracking_popup_Updating(object sender, SqlDataSourceCommandEventArgs e)
        {
            e.Command.Connection.Open();
            e.Command.Transaction = e.Command.Connection.BeginTransaction();
        }

        /// <summary>
        /// Any custom callback rebinds the trip grid, whatever its parameter.
        /// </summary>
        protected void gv_container_tracking_popup_CustomCallback(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewCustomCallbackEventArgs e)
        {
            gv_container_tracking_popup.DataBind();
        }

        /// <summary>
        /// Rebinds the currency box from a parameter of the form
        /// 'rebind|chk_all|division|owner|contract|service type|charge code|charge unit'. Parts 1
        /// to 7 become the default values of sql_currency's select parameters. Other commands are
        /// ignored, and a rebind parameter with fewer parts throws.
        /// </summary>
        protected void cbo_currency_code2_Callback(object sender, DevExpress.Web.ASPxClasses.CallbackEventArgsBase e)
        {
            string[] parameters = e.Parameter.Split('|');
            if (parameters[0] == "rebind")
            {
                this.sql_currency.SelectParameters["chk_all"].DefaultValue = parameters[1];
                this.sql_currency.SelectParameters["division_code"].DefaultValue = parameters[2];
                this.sql_currency.SelectParameters["owner_code"].DefaultValue = parameters[3];
                this.sql_currency.SelectParameters["contract_no"].DefaultValue = parameters[4];
                this.sql_currency.SelectParameters["service_type"].DefaultValue = parameters[5];
                this.sql_currency.SelectParameters["charge_code"].DefaultValue = parameters[6];
                this.sql_currency.SelectParameters["charge_unit"].DefaultValue = parameters[7];
                ASPxComboBox comboBox = (ASPxComboBox)sender;
                comboBox.DataBind();
            }
        }

        /// <summary>
        /// Colors only the job_status cell of the trip grid. A, W, C and N each get a fixed
        /// background and text color. Any other status keeps the grid's default look.
        /// </summary>
        protected void gv_container_tracking_popup_HtmlDataCellPrepared(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventArgs e)
        {
            string fieldName = e.DataColumn.FieldName;
            // Every other column returns at once, so the row lookup below runs only once per row.
            if (fieldName != "job_status")                  return;

            string ready_status = gv_container_tracking_popup.GetRowValues(e.VisibleIndex, new string[]
						{
							"ready_status"
						}).ToString();
            // CellValue must not be null here, because ToString is called on it.
            string column_value = e.CellValue.ToString();

          

            if (column_value == "A")
            {
                e.Cell.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFF4BC");
                e.Cell.ForeColor = System.Drawing.Color.White;
            }
            else if (column_value == "W")
            {
                e.Cell.BackColor = System.Drawing.Color.Orange;
                e.Cell.ForeColor = System.Drawing.Color.White;
            }
            else if (column_value == "C")
            {
                e.Cell.BackColor = System.Drawing.Color.Green;
                e.Cell.ForeColor = System.Drawing.Color.White;
            }
            else if (column_value == "N")
            {
                e.Cell.BackColor = System.Drawing.ColorTranslator.FromHtml("#DDDDDD");
                e.Cell.ForeColor = System.Drawing.Color.Black;
            }
        }

        protected void sql_container_tracking_popup_Updated(object sender, SqlDataSourceStatusEventArgs e)
        {
            bool succeed;
            int msg_num = 11;
            string add_info = "";

            if (e.Command.Connection.State.Equals("Closed"))
            {
                e.Command.Connection.Open();
            }
            if (e.Command.Transaction == null)
            {
                e.Command.Transaction = e.Command.Connection.BeginTransaction();
            }

            try
            {
                // Convert.ToBoolean throws on a DBNull output. That ends in the catch, and the
                // client then receives no cperror_ values.
                succeed = Convert.ToBoolean(e.Command.Parameters["@o_succeed"].Value);
                msg_num = Convert.ToInt32(e.Command.Parameters["@o_msg_num"].Value);
                add_info = Convert.ToString(e.Command.Parameters["@o_add_info"].Value);

                // Success commits. A refusal is rolled back so the row keeps its stored values.
                if (succeed)
                {
                    e.Command.Transaction.Commit();
                }
                else if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Rollback();
                }

                // These three values reach the client with the grid callback that performed the
                // update.
                gv_container_tracking_popup.JSProperties["cperror_success"] = succeed;
                gv_container_tracking_popup.JSProperties["cperror_msg_num"] = msg_num;
                gv_container_tracking_popup.JSProperties["cperror_add_info"] = add_info;
            }
            catch (Exception ex)
            {
                if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Dispose();
                }
                throw ex;
            }
            finally
            {
                if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Dispose();
                }
            }

        }

        /// <summary>
        /// Opens the connection and starts the transaction for a vessel row update.
        /// sql_container_tracking_popup_master_Updated ends it.
        /// </summary>
        protected void sql_container_tracking_popup_master_Updating(object sender, SqlDataSourceCommandEventArgs e)
        {
            e.Command.Connection.Open();
            e.Command.Transaction = e.Command.Connection.BeginTransaction();
        }

        /// <summary>
        /// Same steps as sql_container_tracking_popup_Updated, for the vessel grid. The outcome is
        /// reported through gv_container_tracking_popup_master's cperror_ properties.
        /// </summary>
        protected void sql_container_tracking_popup_master_Updated(object sender, SqlDataSourceStatusEventArgs e)
        {
            bool succeed;
            int msg_num = 11;
            string add_info = "";

            if (e.Command.Connection.State.Equals("Closed"))
            {
                e.Command.Connection.Open();
            }
            if (e.Command.Transaction == null)
            {
                e.Command.Transaction = e.Command.Connection.BeginTransaction();
            }

            try
            {
                // A DBNull success flag makes Convert.ToBoolean throw, so the catch runs instead
                // of a rollback.
                succeed = Convert.ToBoolean(e.Command.Parameters["@o_succeed"].Value);
                msg_num = Convert.ToInt32(e.Command.Parameters["@o_msg_num"].Value);
                add_info = Convert.ToString(e.Command.Parameters["@o_add_info"].Value);

                if (succeed)
                {
                    e.Command.Transaction.Commit();
                }
                else if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Rollback();
                }

                gv_container_tracking_popup_master.JSProperties["cperror_success"] = succeed;
                gv_container_tracking_popup_master.JSProperties["cperror_msg_num"] = msg_num;
                gv_container_tracking_popup_master.JSProperties["cperror_add_info"] = add_info;
            }
            catch (Exception ex)
            {
                if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Dispose();
                }
                throw ex;
            }
            finally
            {
                if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Dispose();
                }
            }

        }

        /// <summary>
        /// Keeps the first error reported for each column. A later message for the same column is
        /// dropped.
        /// </summary>
        void AddError(Dictionary<DevExpress.Web.ASPxGridView.GridViewColumn, string> errors, DevExpress.Web.ASPxGridView.GridViewColumn column, string errorText)
        {
            if (errors.ContainsKey(column)) return;
            errors[column] = errorText;
        }


        /// <summary>
        /// Rejects a vessel row with no vessel name, voyage number, port code or port type. Each
        /// missing field adds an error to its own column and sets cperror_add_info to 'error'.
        /// Several missing fields give several column errors but the same single flag.
        /// </summary>
        protected void gv_container_tracking_popup_master_RowValidating(object sender, DevExpress.Web.Data.ASPxDataValidationEventArgs e)
        {

            if (e.NewValues["vessel_name"] == null)
            {
                AddError(e.Errors, gv_container_tracking_popup_master.Columns["vessel_name"], "Vessel Name is required.");
                gv_container_tracking_popup_master.JSProperties["cperror_add_info"] = "error";
            }
            if (e.NewValues["voyage_no"] == null)
            {
                AddError(e.Errors, gv_container_tracking_popup_master.Columns["voyage_no"], "Voyage No is required.");
                gv_container_tracking_popup_master.JSProperties["cperror_add_info"] = "error";
            }
            if (e.NewValues["port_code"] == null)
            {
                AddError(e.Errors, gv_container_tracking_popup_master.Columns["port_code"], "Port Code is required.");
                gv_container_tracking_popup_master.JSProperties["cperror_add_info"] = "error";
            }
            if (e.NewValues["port_type"] == null)
            {
                AddError(e.Errors, gv_container_tracking_popup_master.Columns["port_type"], "Port Type is required.");
                gv_container_tracking_popup_master.JSProperties["cperror_add_info"] = "error";
            }
        }


        /// <summary>
        /// Used while binding the trip grid. It returns the arrow icon path for the row whose value
        /// equals the leg_no query value, and an empty path for every other row or when no leg_no
        /// is given. The comparison is on text, so leg 2 matches '2' but not '02'.
        /// </summary>
        protected string GetImageName(object value)
        {
            
            if (Request.QueryString["leg_no"] != null && Request.QueryString["leg_no"] != "")
            {
                // value must not be null when leg_no is present, because ToString is called on it.
                string val = value.ToString();
                if (val == Request.QueryString["leg_no"])
                {
                    return "~/images/Next.ico";
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Maps an activity status to an icon path: C gives the full icon, W the partial icon, and
        /// anything else, including an empty status, the empty icon. status must not be null.
        /// </summary>
        protected string GetImageName_activity(object status)
        {
            string val = status.ToString();
            if (val == "C")
            {
                return "~/images/full.png";
            }
            else if (val == "W")
            {
                return "~/images/partial.png";
            }
            else
            {
                return "~/images/empty.png";
            }
        }

        /// <summary>
        /// Left empty: asking the vehicle box for an item by value adds nothing.
        /// </summary>
        protected void cbo_vehicle_ItemRequestedByValue(object source, ListEditItemRequestedByValueEventArgs e)
        {
        }

        /// <summary>
        /// Lists vehicles that match the typed text, one 1-based page at a time, using the shared
        /// Sql_filter source. It runs only during a combo callback on a postback.
        /// </summary>
        protected void cbo_vehicle_ItemsRequestedByFilterCondition(object source, ListEditItemsRequestedByFilterConditionEventArgs e)
        {
            ASPxComboBox comboBox = (ASPxComboBox)source;

            if (comboBox.IsCallback && Page.IsPostBack)
            {
                comboBox.Items.Clear();

                Sql_filter.SelectParameters.Clear();
                Sql_filter.SelectCommand = "tm_select_tm_vehicle_ddl";
                Sql_filter.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
                Sql_filter.SelectParameters.Add("vehicle", TypeCode.String, string.Format("%{0}%", e.Filter));
                Sql_filter.SelectParameters.Add("startIndex", TypeCode.Int64, (e.BeginIndex + 1).ToString());
                Sql_filter.SelectParameters.Add("endIndex", TypeCode.Int64, (e.EndIndex + 1).ToString());

                comboBox.DataSource = Sql_filter;
                // DataBindItems refills only the item list. The box's own text and value are not
                // rebound.
                comboBox.DataBindItems();
            }
        }

        protected void cbo_driver_ItemRequestedByValue(object source, ListEditItemRequestedByValueEventArgs e)
        {
        }

        /// <summary>
        /// Lists drivers that match the typed text, one 1-based page at a time, using the shared
        /// Sql_filter source.
        /// </summary>
        protected void cbo_driver_ItemsRequestedByFilterCondition(object source, ListEditItemsRequestedByFilterConditionEventArgs e)
        {
            ASPxComboBox comboBox = (ASPxComboBox)source;

            if (comboBox.IsCallback && Page.IsPostBack)
            {
                comboBox.Items.Clear();

                Sql_filter.SelectParameters.Clear();
                Sql_filter.SelectCommand = "tm_select_tm_driver_ddl";
                Sql_filter.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
                Sql_filter.SelectParameters.Add("driver", TypeCode.String, string.Format("%{0}%", e.Filter));
                Sql_filter.SelectParameters.Add("startIndex", TypeCode.Int64, (e.BeginIndex + 1).ToString());
                Sql_filter.SelectParameters.Add("endIndex", TypeCode.Int64, (e.EndIndex + 1).ToString());

                comboBox.DataSource = Sql_filter;
                comboBox.DataBindItems();
            }
        }

        protected void cbo_driver2_ItemRequestedByValue(object source, ListEditItemRequestedByValueEventArgs e)
        {
        }

        /// <summary>
        /// Same query as cbo_driver_ItemsRequestedByFilterCondition, for the second driver box, so
        /// both boxes offer the same drivers.
        /// </summary>
        protected void cbo_driver2_ItemsRequestedByFilterCondition(object source, ListEditItemsRequestedByFilterConditionEventArgs e)
        {
            ASPxComboBox comboBox = (ASPxComboBox)source;

            if (comboBox.IsCallback && Page.IsPostBack)
            {
                comboBox.Items.Clear();

                Sql_filter.SelectParameters.Clear();
                Sql_filter.SelectCommand = "tm_select_tm_driver_ddl";
                Sql_filter.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
                Sql_filter.SelectParameters.Add("driver", TypeCode.String, string.Format("%{0}%", e.Filter));
                Sql_filter.SelectParameters.Add("startIndex", TypeCode.Int64, (e.BeginIndex + 1).ToString());
                Sql_filter.SelectParameters.Add("endIndex", TypeCode.Int64, (e.EndIndex + 1).ToString());

                comboBox.DataSource = Sql_filter;
                comboBox.DataBindItems();
            }
        }

        protected void cbo_trailer_ItemRequestedByValue(object source, ListEditItemRequestedByValueEventArgs e)
        {
        }


        /// <summary>
        /// Lists trailers by plate number that match the typed text, one 1-based page at a time. It
        /// runs only during a combo callback on a postback.
        /// </summary>
        protected void cbo_trailer_ItemsRequestedByFilterCondition(object source, ListEditItemsRequestedByFilterConditionEventArgs e)
        {
            ASPxComboBox comboBox = (ASPxComboBox)source;

            if (comboBox.IsCallback && Page.IsPostBack)
            {
                comboBox.Items.Clear();

                Sql_filter.SelectParameters.Clear();
                Sql_filter.SelectCommand = "tm_select_tm_trailer_by_filter_ddl";
                Sql_filter.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
                Sql_filter.SelectParameters.Add("trailer_plate_no", TypeCode.String, string.Format("%{0}%", e.Filter));
                Sql_filter.SelectParameters.Add("startIndex", TypeCode.Int64, (e.BeginIndex + 1).ToString());
                Sql_filter.SelectParameters.Add("endIndex", TypeCode.Int64, (e.EndIndex + 1).ToString());

                comboBox.DataSource = Sql_filter;
                comboBox.DataBindItems();
            }
        }

        #region BILLING

        /// <summary>
        /// For an existing bill line, the charge code box starts with the row's charge_code. A new
        /// row leaves the box empty.
        /// </summary>
        protected void cbo_charge_code_Init(object sender, EventArgs e)
        {
            ASPxComboBox cbo_charge = sender as ASPxComboBox;

            // The box sits in an edit template, so its naming container is the grid's edit item
            // container that holds the row being edited.
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer container = (DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)cbo_charge.NamingContainer;
            if (!container.Grid.IsNewRowEditing)
            {
                cbo_charge.Value = DataBinder.Eval(container.DataItem, "charge_code").ToString();
            }
        }

        protected void cbo_charge_code_ItemRequestedByValue(object source, ListEditItemRequestedByValueEventArgs e)
        {
        }

        /// <summary>
        /// Lists charge codes valid for the current division, bill-to and contract, for service
        /// type JO, that match the typed text. The chk_all check box in the same edit cell is sent
        /// to charge_all as True or False text. The typed text is saved and restored around
        /// binding.
        /// </summary>
        protected void cbo_charge_code_ItemsRequestedByFilterCondition(object source, ListEditItemsRequestedByFilterConditionEventArgs e)
        {
            ASPxComboBox comboBox = (ASPxComboBox)source;
            // The check box must exist in the charge_code edit template, or chk.Checked throws
            // below.
            ASPxCheckBox chk = (ASPxCheckBox)gv_bill_cntr_b.FindEditRowCellTemplateControl((DevExpress.Web.ASPxGridView.GridViewDataColumn)this.gv_bill_cntr_b.Columns["charge_code"], "chk_all");

            string save_value = comboBox.Text;

            if (comboBox.IsCallback)
            {
                Sql_filter.SelectParameters.Clear();
                Sql_filter.SelectCommand = "bl_select_bl_charge_code_filter_ddl";
                Sql_filter.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
                Sql_filter.SelectParameters.Add("division_code", TypeCode.String, txt_division_b.Text);
                Sql_filter.SelectParameters.Add("owner_code", TypeCode.String, cbo_bill_to_b.Text);
                // The contract box's text narrows the list, so an empty contract sends an empty
                // contract filter.
                Sql_filter.SelectParameters.Add("contract_no", TypeCode.String, cbo_contract_b.Text);
                Sql_filter.SelectParameters.Add("service_type", TypeCode.String, "JO");
                Sql_filter.SelectParameters.Add("charge_all", chk.Checked.ToString());
                Sql_filter.SelectParameters.Add("charge_code", TypeCode.String, string.Format("%{0}%", e.Filter));
                Sql_filter.SelectParameters.Add("startIndex", TypeCode.Int64, (e.BeginIndex + 1).ToString());
                Sql_filter.SelectParameters.Add("endIndex", TypeCode.Int64, (e.EndIndex + 1).ToString());

                DataView view = (DataView)this.Sql_filter.Select(DataSourceSelectArguments.Empty);

                comboBox.DataSource = Sql_filter;
                comboBox.DataBindItems();
            }
            comboBox.Text = save_value;
        }

        /// <summary>
        /// Supplies the bill grid's select with the header's division, bill-to and bill number,
        /// using empty text in place of null, and the fixed bill type B.
        /// </summary>
        protected void sql_bill_cntr_b_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@division_code"].Value = (txt_division_b.Text == null) ? "" : txt_division_b.Text;
            e.Command.Parameters["@bill_to"].Value = (cbo_bill_to_b.Text == null) ? "" : cbo_bill_to_b.Text;
            e.Command.Parameters["@bill_no"].Value = (cbo_bill_no_b.Text == null) ? "" : cbo_bill_no_b.Text;
            e.Command.Parameters["@bill_type"].Value = "B";
        }

        /// <summary>
        /// Starts the transaction that sql_bill_cntr_b_Inserted commits or rolls back.
        /// </summary>
        protected void sql_bill_cntr_b_Inserting(object sender, SqlDataSourceCommandEventArgs e)
        {
            e.Command.Connection.Open();
            e.Command.Transaction = e.Command.Connection.BeginTransaction();
        }

        /// <summary>
        /// Ends a bill line update. It reads success, message and the bill's new net, tax and total
        /// amounts from the procedure's outputs, where a DBNull gives false, 11, empty text and 0
        /// in turn. It commits on success, otherwise rolls back, and passes all six values to the
        /// client through cp_ properties.
        /// </summary>
        protected void sql_bill_cntr_b_Updated(object sender, SqlDataSourceStatusEventArgs e)
        {
            decimal net_amount = 0;
            decimal tax_amount = 0;
            decimal tot_amount = 0;
            bool succeed = false;
            int msg_num = 11;
            string add_info = "";

            if (e.Command.Connection.State.Equals("Closed")) { e.Command.Connection.Open(); }
            if (e.Command.Transaction == null) { e.Command.Transaction = e.Command.Connection.BeginTransaction(); }

            try
            {
                // A NULL success flag counts as failure, so the line change is rolled back rather
                // than committed.
                succeed = e.Command.Parameters["@o_succeed"].Value != System.DBNull.Value && Convert.ToBoolean(e.Command.Parameters["@o_succeed"].Value);
                msg_num = e.Command.Parameters["@o_msg_num"].Value == System.DBNull.Value ? 11 : Convert.ToInt32(e.Command.Parameters["@o_msg_num"].Value);
                add_info = e.Command.Parameters["@o_add_info"].Value == System.DBNull.Value ? string.Empty : Convert.ToString(e.Command.Parameters["@o_add_info"].Value);

                // The amounts are the bill header totals the procedure reports after the change.
                // NULL reads as 0.
                net_amount = e.Command.Parameters["@bl_bill_net_amount"].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(e.Command.Parameters["@bl_bill_net_amount"].Value);
                tax_amount = e.Command.Parameters["@bl_bill_tax_amount"].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(e.Command.Parameters["@bl_bill_tax_amount"].Value);
                tot_amount = e.Command.Parameters["@bl_bill_tot_amount"].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(e.Command.Parameters["@bl_bill_tot_amount"].Value);

                if (succeed) { e.Command.Transaction.Commit(); }
                else if (e.Command.Transaction != null) { e.Command.Transaction.Rollback(); }
            }
            catch (Exception ex)
            {
                // Unlike the trip handlers, this catch rolls back before rethrowing. The finally
                // block then disposes the transaction.
                if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Rollback();
                }

                throw ex;
            }
            finally
            {
                if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Dispose();
                }
            }

            // Set after the finally block, so the client gets the values both when the procedure
            // accepted the change and when it refused it.
            gv_bill_cntr_b.JSProperties["cp_success"] = succeed;
            gv_bill_cntr_b.JSProperties["cp_msgnum"] = msg_num;
            gv_bill_cntr_b.JSProperties["cp_addinfo"] = add_info;
            gv_bill_cntr_b.JSProperties["cp_net_amount"] = net_amount;
            gv_bill_cntr_b.JSProperties["cp_tax_amount"] = tax_amount;
            gv_bill_cntr_b.JSProperties["cp_tot_amount"] = tot_amount;
        }

        /// <summary>
        /// Same steps as sql_bill_cntr_b_Updated, for a new bill line. It ends the transaction
        /// opened in sql_bill_cntr_b_Inserting and returns the new header totals.
        /// </summary>
        protected void sql_bill_cntr_b_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            decimal net_amount = 0;
            decimal tax_amount = 0;
            decimal tot_amount = 0;
            bool succeed = false;
            int msg_num = 11;
            string add_info = "";

            if (e.Command.Connection.State.Equals("Closed")) { e.Command.Connection.Open(); }
            if (e.Command.Transaction == null) { e.Command.Transaction = e.Command.Connection.BeginTransaction(); }

            try
            {
                // Missing outputs give failure, message 11 and empty text, so a procedure that
                // sets nothing is treated as a refusal.
                succeed = e.Command.Parameters["@o_succeed"].Value != System.DBNull.Value && Convert.ToBoolean(e.Command.Parameters["@o_succeed"].Value);
                msg_num = e.Command.Parameters["@o_msg_num"].Value == System.DBNull.Value ? 11 : Convert.ToInt32(e.Command.Parameters["@o_msg_num"].Value);
                add_info = e.Command.Parameters["@o_add_info"].Value == System.DBNull.Value ? string.Empty : Convert.ToString(e.Command.Parameters["@o_add_info"].Value);

                net_amount = e.Command.Parameters["@bl_bill_net_amount"].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(e.Command.Parameters["@bl_bill_net_amount"].Value);
                tax_amount = e.Command.Parameters["@bl_bill_tax_amount"].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(e.Command.Parameters["@bl_bill_tax_amount"].Value);
                tot_amount = e.Command.Parameters["@bl_bill_tot_amount"].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(e.Command.Parameters["@bl_bill_tot_amount"].Value);

                if (succeed) { e.Command.Transaction.Commit(); }
                else if (e.Command.Transaction != null) { e.Command.Transaction.Rollback(); }
            }
            catch (Exception ex)
            {
                if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Rollback();
                }

                throw ex;
            }
            finally
            {
                if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Dispose();
                }
            }

            gv_bill_cntr_b.JSProperties["cp_success"] = succeed;
            gv_bill_cntr_b.JSProperties["cp_msgnum"] = msg_num;
            gv_bill_cntr_b.JSProperties["cp_addinfo"] = add_info;
            gv_bill_cntr_b.JSProperties["cp_net_amount"] = net_amount;
            gv_bill_cntr_b.JSProperties["cp_tax_amount"] = tax_amount;
            gv_bill_cntr_b.JSProperties["cp_tot_amount"] = tot_amount;
        }

        /// <summary>
        /// Same steps as sql_bill_cntr_b_Updated, for a deleted bill line. It ends the transaction
        /// opened in sql_bill_cntr_b_Deleting and returns the header totals after removal.
        /// </summary>
        protected void sql_bill_cntr_b_Deleted(object sender, SqlDataSourceStatusEventArgs e)
        {
            decimal net_amount = 0;
            decimal tax_amount = 0;
            decimal tot_amount = 0;
            bool succeed = false;
            int msg_num = 11;
            string add_info = "";

            if (e.Command.Connection.State.Equals("Closed")) { e.Command.Connection.Open(); }
            if (e.Command.Transaction == null) { e.Command.Transaction = e.Command.Connection.BeginTransaction(); }

            try
            {
                succeed = e.Command.Parameters["@o_succeed"].Value != System.DBNull.Value && Convert.ToBoolean(e.Command.Parameters["@o_succeed"].Value);
                msg_num = e.Command.Parameters["@o_msg_num"].Value == System.DBNull.Value ? 11 : Convert.ToInt32(e.Command.Parameters["@o_msg_num"].Value);
                add_info = e.Command.Parameters["@o_add_info"].Value == System.DBNull.Value ? string.Empty : Convert.ToString(e.Command.Parameters["@o_add_info"].Value);

                net_amount = e.Command.Parameters["@bl_bill_net_amount"].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(e.Command.Parameters["@bl_bill_net_amount"].Value);
                tax_amount = e.Command.Parameters["@bl_bill_tax_amount"].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(e.Command.Parameters["@bl_bill_tax_amount"].Value);
                tot_amount = e.Command.Parameters["@bl_bill_tot_amount"].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(e.Command.Parameters["@bl_bill_tot_amount"].Value);

                // A refused delete is rolled back, so the line stays in place while the message
                // still reaches the client.
                if (succeed) { e.Command.Transaction.Commit(); }
                else if (e.Command.Transaction != null) { e.Command.Transaction.Rollback(); }
            }
            catch (Exception ex)
            {
                if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Rollback();
                }

                throw ex;
            }
            finally
            {
                if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Dispose();
                }
            }

            gv_bill_cntr_b.JSProperties["cp_success"] = succeed;
            gv_bill_cntr_b.JSProperties["cp_msgnum"] = msg_num;
            gv_bill_cntr_b.JSProperties["cp_addinfo"] = add_info;
            gv_bill_cntr_b.JSProperties["cp_net_amount"] = net_amount;
            gv_bill_cntr_b.JSProperties["cp_tax_amount"] = tax_amount;
            gv_bill_cntr_b.JSProperties["cp_tot_amount"] = tot_amount;
        }

        /// <summary>
        /// Starts the transaction that sql_bill_cntr_b_Updated commits or rolls back.
        /// </summary>
        protected void sql_bill_cntr_b_Updating(object sender, SqlDataSourceCommandEventArgs e)
        {
            e.Command.Connection.Open();
            e.Command.Transaction = e.Command.Connection.BeginTransaction();
        }

        /// <summary>
        /// Starts the transaction that sql_bill_cntr_b_Deleted commits or rolls back.
        /// </summary>
        protected void sql_bill_cntr_b_Deleting(object sender, SqlDataSourceCommandEventArgs e)
        {
            e.Command.Connection.Open();
            e.Command.Transaction = e.Command.Connection.BeginTransaction();
        }

        /// <summary>
        /// Starts the charge unit box with the row's charge_unit, or empty text when the data item
        /// gives null. Unlike cbo_charge_code_Init, this also runs for new rows.
        /// </summary>
        protected void cbo_charge_unit_Init(object sender, EventArgs e)
        {
            ASPxComboBox cbo_charge_unit = sender as ASPxComboBox;
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer container = (DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)cbo_charge_unit.NamingContainer;
            {
                cbo_charge_unit.Value = DataBinder.Eval(container.DataItem, "charge_unit") == null ? "" : DataBinder.Eval(container.DataItem, "charge_unit").ToString();
            }
        }

        /// <summary>
        /// Display text for the rate column while binding. Rate type N shows the row's rate, M and
        /// S show fixed names, and any other type shows nothing. Eval works only during data
        /// binding, so this is meant for the grid template. value must not be null.
        /// </summary>
        protected string GetRate(object value)
        {
            string rate_type = value.ToString();
            switch (rate_type)
            {
                case "N":
                    if (Eval("[rate]") != null)
                    {
                        return Eval("[rate]").ToString();
                    }
                    else
                    {
                        return "";
                    }
                case "M":
                    return "Multi Level";
                case "S":
                    return "Step Rate";
            }
            return "";
        }

        /// <summary>
        /// Rebinds the charge unit list from 'rebind|chk_all|division|owner|contract|service
        /// type|charge code', using parts 1 to 6. Other commands are ignored.
        /// </summary>
        public void cbo_charge_unit_OnCallback(object source, DevExpress.Web.ASPxClasses.CallbackEventArgsBase e)
        {
            string[] parameters = e.Parameter.Split('|');
            if (parameters[0].Equals("rebind"))
            {
                this.sql_charge_unit.SelectParameters["chk_all"].DefaultValue = parameters[1];
                this.sql_charge_unit.SelectParameters["division_code"].DefaultValue = parameters[2];
                this.sql_charge_unit.SelectParameters["owner_code"].DefaultValue = parameters[3];
                this.sql_charge_unit.SelectParameters["contract_no"].DefaultValue = parameters[4]; 
                this.sql_charge_unit.SelectParameters["service_type"].DefaultValue = parameters[5];
                this.sql_charge_unit.SelectParameters["charge_code"].DefaultValue = parameters[6];

                ASPxComboBox cbo_charge_unit = source as ASPxComboBox;
                cbo_charge_unit.DataBindItems();
            }

        }

        /// <summary>
        /// In display rows, the rate link is enabled only for rate types other than N, the types
        /// where GetRate shows a name instead of a number.
        /// </summary>
        protected void lbl_link_Init(object sender, EventArgs e)
        {
            ASPxLabel lbl_link = sender as ASPxLabel;
            DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer container = (DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)lbl_link.NamingContainer;
            {
                string rate_type = this.gv_bill_cntr_b.GetRowValues(container.VisibleIndex, new string[]
                {
                    "rate_type"
                }).ToString();

                if (rate_type == "N")
                {
                    lbl_link.ClientEnabled = false;
                }
                else
                {
                    lbl_link.ClientEnabled = true;
                }
            }
        }

        /// <summary>
        /// In an existing row's edit form, the rate link appears only for rate types other than N.
        /// txt_rate_Init does the opposite for the rate text box, so for an existing row exactly
        /// one of the two is shown. New rows skip this and keep the markup settings.
        /// </summary>
        protected void lbl_link2_Init(object sender, EventArgs e)
        {
            if (!gv_bill_cntr_b.IsNewRowEditing)
            {
                ASPxLabel lbl_link2 = sender as ASPxLabel;
                DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer container = (DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)lbl_link2.NamingContainer;
                {
                    string rate_type = this.gv_bill_cntr_b.GetRowValues(container.VisibleIndex, new string[]
                    {
                        "rate_type"
                    }).ToString();

                    if (rate_type == "N")
                    {
                        lbl_link2.ClientEnabled = false;
                        lbl_link2.ClientVisible = false;
                    }
                    else
                    {
                        lbl_link2.ClientEnabled = true;
                        lbl_link2.ClientVisible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the first contract line that matches the bill header and the given filters and
        /// returns nine pipe-separated fields: service type, charge code, charge unit, currency,
        /// tax code, surcharge code, rate, rate type and exchange rate. For each of the first four,
        /// a filter the caller already filled comes back as 'X', and an empty filter comes back
        /// with the contract's value. With service type JO given and charge code empty, the result
        /// starts 'X|' followed by the contract's charge code. No match returns empty text.
        /// </summary>
        protected string Refill_Cbo_Contract(string chk, string service_type, string charge_code, string charge_unit, string currency_code)
        {
            string result = "";
            string date_format = Session["date_format_desc"].ToString();
            enUS = new CultureInfo("en-US");

            // A blank bill date becomes DateTime.MinValue. Otherwise the text must match the
            // session date format exactly, or ParseExact throws.
            DateTime bill_date = (string.IsNullOrWhiteSpace(txt_bill_date_b.Text)) ? DateTime.MinValue : DateTime.ParseExact(txt_bill_date_b.Text, date_format, enUS, System.Globalization.DateTimeStyles.None);

            sql_refill_cbo_contract_d.SelectParameters["chk_all"].DefaultValue = chk;
            sql_refill_cbo_contract_d.SelectParameters["division_code"].DefaultValue = txt_division_b.Text;
            sql_refill_cbo_contract_d.SelectParameters["owner_code"].DefaultValue = cbo_bill_to_b.Text;
            sql_refill_cbo_contract_d.SelectParameters["contract_no"].DefaultValue = cbo_contract_b.Text;
            sql_refill_cbo_contract_d.SelectParameters["service_type"].DefaultValue = service_type;
            sql_refill_cbo_contract_d.SelectParameters["charge_code"].DefaultValue = charge_code;
            sql_refill_cbo_contract_d.SelectParameters["charge_unit"].DefaultValue = charge_unit;
            sql_refill_cbo_contract_d.SelectParameters["currency_code"].DefaultValue = currency_code;
            // The bill header's own currency is sent next to the requested one, so the procedure
            // gets both sides of a possible conversion.
            sql_refill_cbo_contract_d.SelectParameters["ori_currency_code"].DefaultValue = txt_currency_code_b.Text;
            sql_refill_cbo_contract_d.SelectParameters["bill_date"].DefaultValue = bill_date.ToString();
            // Only the first page of ten rows is requested, and only its first row is used.
            sql_refill_cbo_contract_d.SelectParameters["start_index"].DefaultValue = "1";
            sql_refill_cbo_contract_d.SelectParameters["end_index"].DefaultValue = "10";

            DataView dvContract = (DataView)this.sql_refill_cbo_contract_d.Select(DataSourceSelectArguments.Empty);

            if (dvContract.Count > 0)
            {
                DataRow dr = dvContract.ToTable().Rows[0];
                if (dr != null)
                {
                    // The tax code, surcharge code, rate, rate type and exchange rate are always
                    // the contract's values. Only the first four fields can come back as 'X'.
                    result = (string.IsNullOrEmpty(service_type) ? dr["service_type"].ToString() : "X") + "|" + (string.IsNullOrEmpty(charge_code) ? dr["charge_code"].ToString() : "X") + "|" + (string.IsNullOrEmpty(charge_unit) ? dr["charge_unit"].ToString() : "X") + "|" + (string.IsNullOrEmpty(currency_code) ? dr["currency_code"].ToString() : "X") + "|" + dr["tax_code"].ToString() + "|" + dr["surcharge_code"].ToString() + "|" + dr["rate"].ToString() + "|" + dr["rate_type"].ToString() + "|" + dr["exchange_rate"].ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Billing callback. 'cbo|chk|service|charge code|unit|currency' returns a contract match,
        /// 'exchange_rate|currency' returns the rate from the bill currency, and
        /// 'refill_data|command|bill type' returns a full bill header. Each answer is prefixed with
        /// 'cbo|', 'ex_rate|' or 'refill_data|'. Other commands leave the result unset.
        /// </summary>
        protected void cb_billing_Callback(object source, DevExpress.Web.ASPxCallback.CallbackEventArgs e)
        {
            string[] parameters = e.Parameter.Split('|');
            if (parameters[0] == "cbo")
            {
                e.Result = "cbo|" + Refill_Cbo_Contract(parameters[1], parameters[2], parameters[3], parameters[4], parameters[5]);
            }
            else if (parameters[0] == "exchange_rate")
            {
                // Equal currencies short-circuit to 1, so the answer is then 'ex_rate|1' without a
                // database call.
                e.Result = "ex_rate|" + GetExchangeRate(parameters[1]).ToString();
            }
            else if (parameters[0] == "refill_data")
            {
                e.Result = "refill_data|" + Refill_Data_Bill(parameters[1], parameters[2]);
            }
        }

        /// <summary>
        /// Reads one bill of this container through bl_select_bl_bill_bill_cntr, using the bill
        /// number, division and bill-to currently in the header plus a navigation command. It
        /// flattens the first row into 29 pipe-separated fields, indexes 0 to 28, in the order
        /// Refill_Data_Bill_Default reads them. Dates use the session date format, with ' HH:mm'
        /// added for the audit dates. Empty database values stay empty.
        /// </summary>
        protected string Refill_Data_Bill(string command, string bill_type)
        {
            string result = "";

            DBConn.ConnectionOpen();
            DataTable dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("bl_select_bl_bill_bill_cntr", DBConn.conn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@i_bill_no", cbo_bill_no_b.Text);
                cmd.Parameters.AddWithValue("@division_code", txt_division_b.Text);
                cmd.Parameters.AddWithValue("@bill_to", cbo_bill_to_b.Text);
                cmd.Parameters.AddWithValue("@container_d_id", Request.QueryString["container_d_id"]);
                cmd.Parameters.AddWithValue("@bill_type", bill_type);
                // The navigation command passes through unchanged. Refill_Data_Bill_Default sends
                // L, and the client sends its own command through cb_billing_Callback.
                cmd.Parameters.AddWithValue("@prev_next", command);

                da.Fill(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBConn.ConnectionClose();
            }


            if (dt.Rows.Count > 0)
            {
                // Each date is parsed back from its string form with DateTime.Parse before
                // reformatting, so it goes through the server's current culture twice.
                string created_date = (dt.Rows[0]["created_date"].ToString() == "") ? "" : DateTime.Parse(dt.Rows[0]["created_date"].ToString()).ToString(Session["date_format_desc"].ToString() + " HH:mm");
                string updated_date = (dt.Rows[0]["updated_date"].ToString() == "") ? "" : DateTime.Parse(dt.Rows[0]["updated_date"].ToString()).ToString(Session["date_format_desc"].ToString() + " HH:mm");
                string generated_date = (dt.Rows[0]["generated_date"].ToString() == "") ? "" : DateTime.Parse(dt.Rows[0]["generated_date"].ToString()).ToString(Session["date_format_desc"].ToString() + " HH:mm");
                string last_printed_date = (dt.Rows[0]["last_printed_date"].ToString() == "") ? "" : DateTime.Parse(dt.Rows[0]["last_printed_date"].ToString()).ToString(Session["date_format_desc"].ToString() + " HH:mm");
                string bill_date = (dt.Rows[0]["bill_date"].ToString() == "") ? "" : DateTime.Parse(dt.Rows[0]["bill_date"].ToString()).ToString(Session["date_format_desc"].ToString());

                // The prev, next, first and last status values and ready_to_invoice are appended
                // without ToString, which yields the same text through string concatenation.
                result = dt.Rows[0]["bill_no"].ToString() + "|" + dt.Rows[0]["bill_to"].ToString() + "|" + bill_date + "|" + dt.Rows[0]["reference"].ToString() + "|" + dt.Rows[0]["add_ref"].ToString() + "|" + dt.Rows[0]["invoice_no"].ToString() + "|" + dt.Rows[0]["contract_no"].ToString() + "|" + dt.Rows[0]["remarks"].ToString() + "|" + dt.Rows[0]["remarks2"].ToString() + "|" + dt.Rows[0]["currency_code"].ToString() + "|" + dt.Rows[0]["ready_to_invoice"] + "|" + dt.Rows[0]["net_amount"].ToString() + "|" + dt.Rows[0]["tax_amount"].ToString() + "|" + dt.Rows[0]["tot_amount"].ToString() + "|" + dt.Rows[0]["created_by"].ToString() + "|" + created_date + "|" + dt.Rows[0]["updated_by"].ToString() + "|" + updated_date + "|"  + dt.Rows[0]["prev_status"] + "|" + dt.Rows[0]["next_status"] + "|" + dt.Rows[0]["first_status"] + "|" + dt.Rows[0]["last_status"] + "|" + dt.Rows[0]["generated_by"].ToString() + "|" + generated_date + "|" + dt.Rows[0]["last_printed_by"].ToString() + "|" + last_printed_date + "|" + dt.Rows[0]["order_no"].ToString() + "|" + dt.Rows[0]["division_code"].ToString() + "|" + dt.Rows[0]["owner_code"].ToString();
            }
            else
            {
                // No bill: ten empty fields, then ready_to_invoice False, seven empty amount and
                // audit fields, then previous False, next False, first True and last True, five
                // empty fields, and finally division and owner from the query string. The count,
                // 29 fields, matches the found-bill layout.
                result = "||||||||||" + false + "||||||||" + false + "|" + false + "|" + true + "|" + true + "||||||" + Request.QueryString["division_code"] + "|" + Request.QueryString["owner_code"];
            }

            return result;
        }

        /// <summary>
        /// Returns the rate from the bill currency to to_currency for the bill date. Equal
        /// currencies give 1 without a database call. Otherwise bl_get_exchange_rate returns the
        /// rate as an output decimal with precision 18 and scale 6, and a NULL output gives 0.
        /// </summary>
        protected decimal GetExchangeRate(string to_currency)
        {
            string fr_currency = txt_currency_code_b.Text;            
            string date_format = Session["date_format_desc"].ToString();
            enUS = new CultureInfo("en-US");

            

            // The same parsing rule as Refill_Cbo_Contract: a blank bill date becomes
            // DateTime.MinValue, and any text that does not match the session format throws.
            DateTime bill_date = (string.IsNullOrWhiteSpace(txt_bill_date_b.Text)) ? DateTime.MinValue : DateTime.ParseExact(txt_bill_date_b.Text, date_format, enUS, System.Globalization.DateTimeStyles.None);

            decimal ex_rate = 0;

            // The comparison is exact and case-sensitive, so 'usd' and 'USD' go to the database.
            if (fr_currency == to_currency)
            {
                ex_rate = 1;
            }
            else
            {
                // A fresh DataAccess.DB replaces the shared field before the connection is opened.
                // Later calls in the same request use this new instance.
                DBConn = new DataAccess.DB();
                DBConn.ConnectionOpen();

                try
                {
                    SqlCommand cmd = new SqlCommand("bl_get_exchange_rate", DBConn.conn);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@invoice_date", bill_date);
                    cmd.Parameters.AddWithValue("@fr_currency_code", fr_currency);
                    cmd.Parameters.AddWithValue("@to_currency_code", to_currency);

                    // Declared as an output parameter, so its initial value is not sent to the
                    // procedure.
                    SqlParameter rate = new SqlParameter("@rate", SqlDbType.Decimal); rate.Precision = 18; rate.Scale = 6; rate.Value = ""; rate.Direction = ParameterDirection.Output; cmd.Parameters.Add(rate);

                    cmd.ExecuteNonQuery();

                    ex_rate = cmd.Parameters["@rate"].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(cmd.Parameters["@rate"].Value);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    DBConn.ConnectionClose();
                }

            }
            return ex_rate;

        }

        /// <summary>
        /// Reads the charge unit typed in the edit row's template. It must be called while the bill
        /// grid is editing a row, because the template control exists only then.
        /// </summary>
        protected string GetChargeUnit()
        {
            ASPxComboBox cbo_charge_unit = (ASPxComboBox)gv_bill_cntr_b.FindEditRowCellTemplateControl((DevExpress.Web.ASPxGridView.GridViewDataColumn)this.gv_bill_cntr_b.Columns["charge_unit"], "cbo_charge_unit");

            return cbo_charge_unit.Text;
        }

        /// <summary>
        /// Reads the rate text box from the rate column's edit template. For rate types other than
        /// N the box is hidden, yet its text is still read.
        /// </summary>
        protected string GetRate2()
        {
            ASPxTextBox txt_rate = (ASPxTextBox)gv_bill_cntr_b.FindEditRowCellTemplateControl((DevExpress.Web.ASPxGridView.GridViewDataColumn)this.gv_bill_cntr_b.Columns["rate"], "txt_rate");

            return txt_rate.Text;
        }

        /// <summary>
        /// Reads the charge code box from the charge_code column's edit template, returning its
        /// text as typed.
        /// </summary>
        protected string GetChargeCode()
        {
            ASPxComboBox cbo_charge = (ASPxComboBox)gv_bill_cntr_b.FindEditRowCellTemplateControl((DevExpress.Web.ASPxGridView.GridViewDataColumn)this.gv_bill_cntr_b.Columns["charge_code"], "cbo_charge_code");

            return cbo_charge.Text;
        }

        /// <summary>
        /// The chk_all check box sits in the charge_code column's edit template, next to the charge
        /// code box.
        /// </summary>
        protected bool GetChecked()
        {
            ASPxCheckBox chk = (ASPxCheckBox)gv_bill_cntr_b.FindEditRowCellTemplateControl((DevExpress.Web.ASPxGridView.GridViewDataColumn)this.gv_bill_cntr_b.Columns["charge_code"], "chk_all");

            return chk.Checked;
        }


        /// <summary>
        /// The second currency box sits in the rate column's edit template, not in a currency
        /// column.
        /// </summary>
        protected string GetCurrencyCode()
        {
            ASPxComboBox cbo_currency_code2 = (ASPxComboBox)gv_bill_cntr_b.FindEditRowCellTemplateControl((DevExpress.Web.ASPxGridView.GridViewDataColumn)this.gv_bill_cntr_b.Columns["rate"], "cbo_currency_code2");

            return cbo_currency_code2.Text;
        }

        /// <summary>
        /// Existing lines start with their saved currency. New lines leave the box empty.
        /// </summary>
        protected void cbo_currency_code2_Init(object sender, EventArgs e)
        {
            ASPxComboBox cbo_currency_code2 = sender as ASPxComboBox;
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer container = (DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)cbo_currency_code2.NamingContainer;
            if (!container.Grid.IsNewRowEditing)
            {
                cbo_currency_code2.Value = DataBinder.Eval(container.DataItem, "currency_code").ToString();
            }
        }
        /// <summary>
        /// For an existing line, fills the rate box from the row, with empty text for null, and
        /// shows it only for rate type N. New rows keep the markup settings.
        /// </summary>
        protected void txt_rate_Init(object sender, EventArgs e)
        {
            if (!gv_bill_cntr_b.IsNewRowEditing)
            {
                ASPxTextBox txt_rate = sender as ASPxTextBox;
                DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer container = (DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)txt_rate.NamingContainer;
                {
                    txt_rate.Value = (DataBinder.Eval(container.DataItem, "rate") == null) ? "" : DataBinder.Eval(container.DataItem, "rate").ToString();
                }

                string rate_type = this.gv_bill_cntr_b.GetRowValues(container.VisibleIndex, new string[]
                {
                    "rate_type"
                }).ToString();

                if (rate_type == "N")
                {
                    txt_rate.ClientEnabled = true;
                    txt_rate.ClientVisible = true;
                }
                else
                {
                    txt_rate.ClientEnabled = false;
                    txt_rate.ClientVisible = false;
                }
            }
        }
        /// <summary>
        /// Restores the saved "all charges" choice for existing lines. A DBNull or null flag gives
        /// false.
        /// </summary>
        protected void chk_all_Init(object sender, EventArgs e)
        {
            ASPxCheckBox chk_all = sender as ASPxCheckBox;
            DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer container = (DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)chk_all.NamingContainer;
            if (!container.Grid.IsNewRowEditing)
            {
                chk_all.Checked = DataBinder.Eval(container.DataItem, "chk_all") != System.DBNull.Value && Convert.ToBoolean(DataBinder.Eval(container.DataItem, "chk_all"));
            }
        }

        /// <summary>
        /// After every grid callback, if no row is being edited, the new-row form is opened again,
        /// so the grid finishes each such callback ready for a new line. Together with the
        /// AddNewRow in Page_Load, this keeps an input row in view.
        /// </summary>
        protected void gv_bill_cntr_b_BeforeGetCallbackResult(object sender, EventArgs e)
        {
            DevExpress.Web.ASPxGridView.ASPxGridView gvbc = sender as DevExpress.Web.ASPxGridView.ASPxGridView;

            if (!gvbc.IsEditing && !gvbc.IsNewRowEditing)
            {
                gvbc.AddNewRow();

            }
        }
        /// <summary>
        /// Left empty: asking the bill-to box for an item by value adds nothing.
        /// </summary>
        protected void cbo_bill_to_b_ItemRequestedByValue(object source, ListEditItemRequestedByValueEventArgs e)
        {

        }

        /// <summary>
        /// Lists bill-to owners that match the typed text, one 1-based page at a time, and writes
        /// the typed text back after binding.
        /// </summary>
        protected void cbo_bill_to_b_ItemsRequestedByFilterCondition(object source, ListEditItemsRequestedByFilterConditionEventArgs e)
        {
            ASPxComboBox comboBox = (ASPxComboBox)source;
            string save_value = comboBox.Text;

            if (comboBox.IsCallback)
            {
                Sql_filter.SelectParameters.Clear();
                Sql_filter.SelectCommand = "bl_select_bill_to_ddl";
                Sql_filter.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
                Sql_filter.SelectParameters.Add("owner_code", TypeCode.String, string.Format("%{0}%", e.Filter));


                Sql_filter.SelectParameters.Add("startIndex", TypeCode.Int64, (e.BeginIndex + 1).ToString());
                Sql_filter.SelectParameters.Add("endIndex", TypeCode.Int64, (e.EndIndex + 1).ToString());

                comboBox.DataSource = Sql_filter;
                comboBox.DataBind();
            }
            comboBox.Text = save_value;
        }

        protected void gv_bill_cntr_b_CustomColumnDisplayText(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewColumnDisplayTextEventArgs e)
        {
            // HtmlEncode runs before the newline swap, so only the inserted <br /> tags act as
            // markup. e.Value must not be null.
            if (e.Column.FieldName == "remarks")
            {
                //Now we have to display HTML linebreaks instead of Environment.NewLine.
                e.DisplayText = HttpUtility.HtmlEncode(e.Value.ToString()).Replace(Environment.NewLine, "<br />");
            }
        }

        protected void cbo_bill_to_ItemRequestedByValue(object source, ListEditItemRequestedByValueEventArgs e)
        {

        }
        /// <summary>
        /// Left empty: asking the bill number box for an item by value adds nothing.
        /// </summary>
        protected void cbo_bill_no_ItemRequestedByValue(object source, ListEditItemRequestedByValueEventArgs e)
        {

        }

        /// <summary>
        /// Any callback on the bill number box rebinds it, whatever its parameter.
        /// </summary>
        protected void cbo_bill_no_Callback(object sender, DevExpress.Web.ASPxClasses.CallbackEventArgsBase e)
        {
            cbo_bill_no_b.DataBind();
        }

        /// <summary>
        /// Bill number list of this container, owner and order. Refill_Data sets the hidden-field
        /// keys used here from the container's order.
        /// </summary>
        protected void cbo_bill_no_ItemsRequestedByFilterCondition(object source, ListEditItemsRequestedByFilterConditionEventArgs e)
        {
            ASPxComboBox comboBox = (ASPxComboBox)source;
            string save_value = comboBox.Text;

            if (comboBox.IsCallback)
            {
                Sql_filter.SelectParameters.Clear();
                Sql_filter.SelectCommand = "bl_select_bill_no_ddl";
                Sql_filter.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
                // The bill number filter is wrapped in % wildcards. The owner comes from the
                // header's owner box rather than the bill-to box.
                Sql_filter.SelectParameters.Add("bill_no", TypeCode.String, string.Format("%{0}%", e.Filter));
                Sql_filter.SelectParameters.Add("tm_division_code", DbType.String, hf_billing.Get("tm_division_code").ToString());
                Sql_filter.SelectParameters.Add("bill_type", DbType.String, hf_billing.Get("bill_type").ToString());
                Sql_filter.SelectParameters.Add("owner_code", DbType.String, txt_owner_code.Text);
                Sql_filter.SelectParameters.Add("order_no", DbType.String, hf_billing.Get("order_no").ToString());
                Sql_filter.SelectParameters.Add("order_source", DbType.String, hf_billing.Get("order_source").ToString());
                // The container id is passed as the raw query-string text.
                Sql_filter.SelectParameters.Add("container_d_id", DbType.String, Request.QueryString["container_d_id"]);
                Sql_filter.SelectParameters.Add("startIndex", TypeCode.Int64, (e.BeginIndex + 1).ToString());
                Sql_filter.SelectParameters.Add("endIndex", TypeCode.Int64, (e.EndIndex + 1).ToString());

                comboBox.DataSource = Sql_filter;
                comboBox.DataBind();
            }
            comboBox.Text = save_value;
        }

        /// <summary>
        /// Same query as cbo_bill_to_b_ItemsRequestedByFilterCondition, for the other bill-to box,
        /// so both offer the same owners.
        /// </summary>
        protected void cbo_bill_to_ItemsRequestedByFilterCondition(object source, ListEditItemsRequestedByFilterConditionEventArgs e)
        {
            ASPxComboBox comboBox = (ASPxComboBox)source;
            string save_value = comboBox.Text;

            if (comboBox.IsCallback)
            {
                Sql_filter.SelectParameters.Clear();
                Sql_filter.SelectCommand = "bl_select_bill_to_ddl";
                Sql_filter.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
                Sql_filter.SelectParameters.Add("owner_code", TypeCode.String, string.Format("%{0}%", e.Filter));

                Sql_filter.SelectParameters.Add("startIndex", TypeCode.Int64, (e.BeginIndex + 1).ToString());
                Sql_filter.SelectParameters.Add("endIndex", TypeCode.Int64, (e.EndIndex + 1).ToString());

                comboBox.DataSource = Sql_filter;
                comboBox.DataBind();
            }
            comboBox.Text = save_value;
        }

        /// <summary>
        /// Completes a new bill line before it is inserted. It copies the container id from the
        /// query string and the template editor values into NewValues, forces exchange rate 1 when
        /// that column is hidden, then checks the required fields. Each failing check overwrites
        /// msg_num, so the last failure in the list is the one reported: a line missing both charge
        /// code and quantity reports 731. On any failure the insert is cancelled, and the client
        /// gets the flag and message through cp_ properties.
        /// </summary>
        protected void gv_bill_cntr_b_RowInserting(object sender, DevExpress.Web.Data.ASPxDataInsertingEventArgs e)
        {
            bool succeed = true;
            int msg_num = 11;
            string add_info = "";

            e.NewValues["container_d_id"] = Request.QueryString["container_d_id"];

            // Template editors are read through the Get helpers, because values typed in edit
            // templates are copied into NewValues only here.
            e.NewValues["charge_code"] = GetChargeCode();
            e.NewValues["charge_unit"] = GetChargeUnit();
            e.NewValues["currency_code"] = GetCurrencyCode();
            e.NewValues["rate"] = GetRate2();
            e.NewValues["chk_all"] = GetChecked();

            // With the exchange rate column hidden the user cannot enter a rate, so 1 is stored.
            if (!this.gv_bill_cntr_b.Columns["exchange_rate"].Visible)
            {
                e.NewValues["exchange_rate"] = 1;
            }

            if (e.NewValues["charge_code"] == null)
            {
                succeed = false;
                msg_num = 723;
            }
            if (e.NewValues["charge_unit"] == null)
            {
                succeed = false;
                msg_num = 724;
            }
            if (e.NewValues["currency_code"] == null)
            {
                succeed = false;
                msg_num = 725;
            }
            if (e.NewValues["invoice_line_description"] == null)
            {
                succeed = false;
                msg_num = 1032;
            }
            if (e.NewValues["qty"] == null)
            {
                succeed = false;
                msg_num = 731;
            }
            if (e.NewValues["exchange_rate"] == null)
            {
                succeed = false;
                msg_num = 735;
            }

            // When all checks pass nothing is set here. The Inserted handler later reports the
            // procedure's own result.
            if (!succeed)
            {
                

                gv_bill_cntr_b.JSProperties["cp_success"] = succeed;
                gv_bill_cntr_b.JSProperties["cp_msgnum"] = msg_num;
                gv_bill_cntr_b.JSProperties["cp_addinfo"] = add_info;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same steps as gv_bill_cntr_b_RowInserting, for edits of an existing bill line. The last
        /// failing check sets the message, and a failure cancels the update.
        /// </summary>
        protected void gv_bill_cntr_b_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
        {
            bool succeed = true;
            int msg_num = 11;
            string add_info = "";

            e.NewValues["container_d_id"] = Request.QueryString["container_d_id"];

            e.NewValues["charge_code"] = GetChargeCode();
            e.NewValues["charge_unit"] = GetChargeUnit();
            e.NewValues["currency_code"] = GetCurrencyCode();
            e.NewValues["rate"] = GetRate2();
            e.NewValues["chk_all"] = GetChecked();

            // The same rule as for inserts: a hidden exchange rate column forces 1.
            if (!this.gv_bill_cntr_b.Columns["exchange_rate"].Visible)
            {
                e.NewValues["exchange_rate"] = 1;
            }

            if (e.NewValues["charge_code"] == null)
            {
                succeed = false;
                msg_num = 723;
            }
            if (e.NewValues["charge_unit"] == null)
            {
                succeed = false;
                msg_num = 724;
            }
            if (e.NewValues["currency_code"] == null)
            {
                succeed = false;
                msg_num = 725;
            }
            if (e.NewValues["invoice_line_description"] == null)
            {
                succeed = false;
                msg_num = 1032;
            }
            if (e.NewValues["qty"] == null)
            {
                succeed = false;
                msg_num = 731;
            }
            if (e.NewValues["exchange_rate"] == null)
            {
                succeed = false;
                msg_num = 735;
            }

            if (!succeed)
            {
                

                gv_bill_cntr_b.JSProperties["cp_success"] = succeed;
                gv_bill_cntr_b.JSProperties["cp_msgnum"] = msg_num;
                gv_bill_cntr_b.JSProperties["cp_addinfo"] = add_info;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Nothing is checked before a delete. The data source's Deleting and Deleted handlers
        /// manage the transaction and the result.
        /// </summary>
        protected void gv_bill_cntr_b_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
        {
        }

        /// <summary>
        /// An activity row needs an activity. A missing one adds an error to that column and sets
        /// cp_add_info to 'error'.
        /// </summary>
        protected void gv_tm_container_d_activity_RowValidating(object sender, DevExpress.Web.Data.ASPxDataValidationEventArgs e)
        {

            if (e.NewValues["activity"] == null)
            {
                AddError(e.Errors, gv_tm_container_d_activity.Columns["activity"], "Activity is required.");
                gv_tm_container_d_activity.JSProperties["cp_add_info"] = "error";
            }
        }

        /// <summary>
        /// Opens the connection and starts the transaction for an activity update.
        /// sql_tm_container_d_activity_Updated ends it.
        /// </summary>
        protected void sql_tm_container_d_activity_Updating(object sender, SqlDataSourceCommandEventArgs e)
        {
            e.Command.Connection.Open();
            e.Command.Transaction = e.Command.Connection.BeginTransaction();
        }

        /// <summary>
        /// Same steps as the trip and vessel Updated handlers, for the activity grid. The outcome
        /// goes to the client through cp_success, cp_msg_num and cp_add_info. The catch rolls back
        /// before rethrowing.
        /// </summary>
        protected void sql_tm_container_d_activity_Updated(object sender, SqlDataSourceStatusEventArgs e)
        {
            bool succeed;
            int msg_num = 11;
            string add_info = "";

            if (e.Command.Connection.State.Equals("Closed"))
            {
                e.Command.Connection.Open();
            }
            if (e.Command.Transaction == null)
            {
                e.Command.Transaction = e.Command.Connection.BeginTransaction();
            }

            try
            {
                // A DBNull success flag makes Convert.ToBoolean throw, which leads to the rollback
                // in the catch.
                succeed = Convert.ToBoolean(e.Command.Parameters["@o_succeed"].Value);
                msg_num = Convert.ToInt32(e.Command.Parameters["@o_msg_num"].Value);
                add_info = Convert.ToString(e.Command.Parameters["@o_add_info"].Value);

                if (succeed)
                {
                    e.Command.Transaction.Commit();
                }
                else if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Rollback();
                }

                gv_tm_container_d_activity.JSProperties["cp_success"] = succeed;
                gv_tm_container_d_activity.JSProperties["cp_msg_num"] = msg_num;
                gv_tm_container_d_activity.JSProperties["cp_add_info"] = add_info;
            }
            catch (Exception ex)
            {
                if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (e.Command.Transaction != null)
                {
                    e.Command.Transaction.Dispose();
                }
            }
        }

        /// <summary>
        /// Acts only on the activity column. A new row gets an editable drop-down whose first two
        /// column captions come from the hf_billing keys filled in Label_Setting. For an existing
        /// row the activity is locked, so only the other fields of that activity can change.
        /// </summary>
        protected void gv_tm_container_d_activity_CellEditorInitialize(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewEditorEventArgs e)
        {
            string fieldName = e.Column.FieldName;

            if (fieldName == "activity")
            {
                ASPxComboBox editor = (ASPxComboBox)e.Editor;

                if (gv_tm_container_d_activity.IsNewRowEditing)
                {
                    // The drop-down's columns are addressed by position, so the markup must list
                    // activity first and description second.
                    editor.Columns[0].Caption = hf_billing.Get("activity").ToString();
                    editor.Columns[1].Caption = hf_billing.Get("description").ToString();
                    editor.BackColor = Color.FromName("#FFEF97");
                    editor.DropDownButton.Enabled = true;
                    editor.ReadOnly = false;
                }
                else
                {
                    editor.BackColor = Color.FromName("#D9E6F1");
                    editor.DropDownButton.Enabled = false;
                    editor.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Any custom callback rebinds the activity grid, whatever its parameter.
        /// </summary>
        protected void gv_tm_container_d_activity_CustomCallback(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewCustomCallbackEventArgs e)
        {
            this.gv_tm_container_d_activity.DataBind();
        }

        /// <summary>
        /// Left empty: asking the container number box for an item by value adds nothing.
        /// </summary>
        protected void cbo_container_no_ItemRequestedByValue(object source, ListEditItemRequestedByValueEventArgs e)
        {
        }

        /// <summary>
        /// Lists the container numbers of the order named in the order_no query value. It ignores
        /// the typed filter and the paging range, and unlike the other filters it runs on every
        /// request for items, not only during callbacks. Value and text are both container_no.
        /// </summary>
        protected void cbo_container_no_ItemsRequestedByFilterCondition(object source, ListEditItemsRequestedByFilterConditionEventArgs e)
        {
            ASPxComboBox comboBox = (ASPxComboBox)source;
            string order_no = Request.QueryString["order_no"];

            comboBox.Items.Clear();

            Sql_filter.SelectParameters.Clear();
            Sql_filter.SelectCommand = "tm_select_container_tracking_popup_container_no_byorder";
            Sql_filter.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
            // A missing order_no query value passes null as the order number.
            Sql_filter.SelectParameters.Add("order_no", TypeCode.String, order_no);

            comboBox.DataSource = Sql_filter;
            comboBox.ValueField = "container_no";
            comboBox.TextField = "container_no";
            comboBox.DataBindItems();
        }

        /// <summary>
        /// Same query as cbo_trailer_ItemsRequestedByFilterCondition for the existing-trailer box.
        /// It binds with DataBind instead of DataBindItems.
        /// </summary>
        protected void cbo_existing_trailer_ItemsRequestedByFilterCondition(object source, ListEditItemsRequestedByFilterConditionEventArgs e)
        {
            ASPxComboBox comboBox = (ASPxComboBox)source;

            if (comboBox.IsCallback && Page.IsPostBack)
            {
                comboBox.Items.Clear();

                Sql_filter.SelectParameters.Clear();
                Sql_filter.SelectCommand = "tm_select_tm_trailer_by_filter_ddl";
                Sql_filter.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
                Sql_filter.SelectParameters.Add("trailer_plate_no", TypeCode.String, string.Format("%{0}%", e.Filter));
                Sql_filter.SelectParameters.Add("startIndex", TypeCode.Int64, (e.BeginIndex + 1).ToString());
                Sql_filter.SelectParameters.Add("endIndex", TypeCode.Int64, (e.EndIndex + 1).ToString());

                comboBox.DataSource = Sql_filter;
                comboBox.DataBind();
            }
        }

        /// <summary>
        /// Left empty: asking the existing-trailer box for an item by value adds nothing.
        /// </summary>
        protected void cbo_existing_trailer_ItemRequestedByValue(object source, ListEditItemRequestedByValueEventArgs e)
        {
        }

        #endregion
    }
}
