namespace ZalvoNia.tm_order {
    
    
    public partial class container_tracking_popup {
        
        /// <summary>
        /// Class HeadContent.
        /// </summary>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder HeadContent;
        
        /// <summary>
        /// Class MainContent.
        /// </summary>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;
        
        /// <summary>
        /// Class gv_container_tracking_popup_master.
        /// </summary>
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView gv_container_tracking_popup_master;
        
        /// <summary>
        /// Controls of the compiled page (ASP.tm_order_container_tracking_popup_aspx), each with the
        /// type its builder creates.
        /// </summary>
        protected global::DevExpress.Web.ASPxCallback.ASPxCallback cb_billing;
        protected global::DevExpress.Web.ASPxCallback.ASPxCallback cb_container_tracking_p;
        protected global::DevExpress.Web.ASPxClasses.ContentControl ContentControl2;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton btn_cancel;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton btn_cancel2;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton btn_first;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton btn_last;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton btn_new_activity;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton btn_next;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton btn_ok;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton btn_ok2;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton btn_prev;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton btn_save;
        protected global::DevExpress.Web.ASPxEditors.ASPxCheckBox chk_readytobill_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cbo_bill_no_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cbo_bill_to_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cbo_container_no;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cbo_contract_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cbo_premise_code_popup;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cbo_trailer_no;
        protected global::DevExpress.Web.ASPxEditors.ASPxDateEdit dtp_last_return_date;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_add_ref_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_bill_date_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_bill_no_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_bill_to_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_consignee;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_consignment_no;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_container_no;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_contract_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_created_by_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_currency_code_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_division_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_generated_by_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_invoice_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_last_return_date;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_msg;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_msg2;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_net_amount_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_owner_code;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_owner_code_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_printed_by_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_reference_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_remarks;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_remarks2_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_remarks_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_seal_no;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_subcon_remarks;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_tare_weight;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_tax_amount_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_tot_amount_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_trailer_no;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lbl_updated_by_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxMemo memo_reference_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxMemo memo_remarks;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_add_ref_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_bill_date_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_consignee;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_consignment_no;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_container_size_type;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_created_by_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_currency_code_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_division_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_generated_by_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_invoice_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_net_amount_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_owner_code;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_owner_code_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_printed_by_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_remarks2_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_remarks_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_seal_no;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_subcon_remarks;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_tare_weight;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_tax_amount_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_tot_amount_b;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_ttdatetime;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txt_updated_by_b;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView gv_bill_cntr_b;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView gv_container_tracking_popup;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView gv_tm_container_d_activity;
        protected global::DevExpress.Web.ASPxHiddenField.ASPxHiddenField hf_billing;
        protected global::DevExpress.Web.ASPxHiddenField.ASPxHiddenField hf_container_tracking_p;
        protected global::DevExpress.Web.ASPxMenu.ASPxPopupMenu popup_menu;
        protected global::DevExpress.Web.ASPxMenu.ASPxPopupMenu popup_menu_activity;
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl ASPxPopupControl2;
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl popup_command;
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl popup_command2;
        protected global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl PopupControlContentControl1;
        protected global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl PopupControlContentControl2;
        protected global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl PopupControlContentControl3;
        protected global::DevExpress.Web.ASPxTabControl.ASPxPageControl PageControl;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.SqlDataSource sql_bill_cntr_b;
        protected global::System.Web.UI.WebControls.SqlDataSource sql_charge_unit;
        protected global::System.Web.UI.WebControls.SqlDataSource sql_container_tracking_popup;
        protected global::System.Web.UI.WebControls.SqlDataSource sql_container_tracking_popup_master;
        protected global::System.Web.UI.WebControls.SqlDataSource Sql_filter;
        protected global::System.Web.UI.WebControls.SqlDataSource sql_port_code;
        protected global::System.Web.UI.WebControls.SqlDataSource sql_surcharge_code;
        protected global::System.Web.UI.WebControls.SqlDataSource sql_tax_code;
        protected global::System.Web.UI.WebControls.SqlDataSource sql_timing;
        protected global::System.Web.UI.WebControls.SqlDataSource sql_tm_activity;
        protected global::System.Web.UI.WebControls.SqlDataSource sql_tm_container_d_activity;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    }
}
