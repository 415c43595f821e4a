<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/popup.Master" CodeBehind="container_tracking_popup.aspx.cs" Inherits="ZalvoNia.tm_order.container_tracking_popup" %>
<%@ MasterType VirtualPath="~/popup.Master" %>

<asp:Content ID="Content7" ContentPlaceHolderID="cphHeadStyle" runat="Server">
    <style type="text/css">
        .auto-style1 {
            width: 180px;
        }

        .auto-style2 {
            width: 250px;
        }

        .auto-style3 {
            width: 20px;
        }

        .auto-style4 {
            width: 420px;
        }

        .myCentered {
            margin: 0 auto;
        }
    </style>

    <script type="text/javascript">

        var ownercode;
        var x = -1;
        var y = -1;
        function OnownerComboBoxInit(s, e) {
            s.GetMainElement().onclick = function () {
                ownercode = s.GetText();
                s.PerformCallback();
                s.SetText(ownercode);
            };
        }

        function OnownerEndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        function cbo_vehicle_Init(s, e) {
            s.GetMainElement().onclick = function () {
                ownercode = s.GetText();
                s.PerformCallback();
                s.SetText(ownercode);
            };
        }

        function cbo_vehicle_EndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        function cbo_driver_Init(s, e) {
            s.GetMainElement().onclick = function () {
                ownercode = s.GetText();
                s.PerformCallback();
                s.SetText(ownercode);
            };
        }

        function cbo_driver_EndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        function cbo_driver2_Init(s, e) {
            s.GetMainElement().onclick = function () {
                ownercode = s.GetText();
                s.PerformCallback();
                s.SetText(ownercode);
            };
        }

        function cbo_driver2_EndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        function cbo_trailer_Init(s, e) {
            s.GetMainElement().onclick = function () {
                ownercode = s.GetText();
                s.PerformCallback();
                s.SetText(ownercode);
            };
        }

        function cbo_trailer_EndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        function ProcessKeyDown2(e) {
            if (e == 13) { gv_container_tracking_popup.UpdateEdit(); }
            if (e == 27) { gv_container_tracking_popup.CancelEdit(); }
        }

        function ProcessKeyDown4(e) {
            if (e == 13) { gv_container_tracking_popup_master.UpdateEdit(); }
            if (e == 27) { gv_container_tracking_popup_master.CancelEdit(); }
        }

        function ProcessKeyDown3(e) {
            if (e == 13) { gv_tm_container_d_activity.UpdateEdit(); }
            if (e == 27) { gv_tm_container_d_activity.CancelEdit(); }
        }

        var command_master, command;
        function gv_popup_master_BeginCallback(s, e) {
            command_master = e.command;
        }

        function gv_popup_master_EndCallback(s, e) {
            if ((command_master == 'UPDATEEDIT' || command_master == 'DELETEROW') && s.cperror_add_info != 'error' && s.cperror_success == false) {
                msg_popup.SetContentUrl("../common/error_message.aspx?message_num=" + s.cperror_msg_num + "&additional_info=" + s.cperror_add_info);
                msg_popup.Show();
            }
        }

        var cmd_activity;
        function activity_BeginCallback(s, e) {
            cmd_activity = e.command;
        }

        function activity_EndCallback(s, e) {
            if ((cmd_activity == 'UPDATEEDIT' || cmd_activity == 'DELETEROW') && s.cp_add_info != 'error' && s.cp_success == false) {
                msg_popup.SetContentUrl("../common/error_message.aspx?message_num=" + s.cp_msg_num + "&additional_info=" + s.cp_add_info);
                msg_popup.Show();
            }
        }

        function gv_popup_BeginCallback(s, e) {
            command = e.command;
        }

        function gv_popup_EndCallback(s, e) {
            if ((command == 'UPDATEEDIT' || command == 'DELETEROW') && s.cperror_add_info != 'error' && s.cperror_success == false) {
                msg_popup.SetContentUrl("../common/error_message.aspx?message_num=" + s.cperror_msg_num + "&additional_info=" + s.cperror_add_info);
                msg_popup.Show();
            }
        }

        function cb_container_tracking_p_Completed(s, e) {
            array = '';
            if (e.result != '' && e.result != null) {
                array = e.result.split('|');
                if (array[0] == 'save') {
                    msg_popup.SetContentUrl("../common/error_message.aspx?message_num=" + array[2] + "&additional_info=" + array[3] + "&close=1");
                    msg_popup.Show();
                }
                else if (array[0] == 'popup_menu' || array[0] == 'divert' || array[0] == 'shift' || array[0] == 'reject' || array[0] == 'rollback' || array[0] == 'delete') {
                    if (array[1] == 'False') {
                        msg_popup.SetContentUrl("../common/error_message.aspx?message_num=" + array[2] + "&additional_info=" + array[3]);
                        msg_popup.Show();
                    }
                    else
                        gv_container_tracking_popup.PerformCallback();
                }
                else if (array[0] == 'popup_menu_activity') {
                    if (array[1] == 'False') {
                        msg_popup.SetContentUrl("../common/error_message.aspx?message_num=" + array[2] + "&additional_info=" + array[3]);
                        msg_popup.Show();
                    }
                    else
                        gv_tm_container_d_activity.PerformCallback();
                }
            }
        }

        function gv_container_tracking_p_ContextMenu(s, e) {
            if (e.objectType == "row") {
                x = ASPxClientUtils.GetEventX(e.htmlEvent);
                y = ASPxClientUtils.GetEventY(e.htmlEvent);
                setContextMenu(e.index);
            }
        }

        function gv_tm_container_d_activity_ContextMenu(s, e) {
            if (e.objectType == "row") {
                x = ASPxClientUtils.GetEventX(e.htmlEvent);
                y = ASPxClientUtils.GetEventY(e.htmlEvent);
                setContextMenu_activity(e.index);
            }
        }

        function setContextMenu(rowindex) {
            gv_container_tracking_popup.GetRowValues(rowindex, 'id;job_status;ready_date;fr_premise_code', setContextMenuEnable);
        }

        function setContextMenu_activity(rowindex) {
            gv_tm_container_d_activity.GetRowValues(rowindex, 'activity;status', show_popup_menu_activity);
        }

        function show_popup_menu_activity(value) {
            if (value[1] == 'P') {
                popup_menu_activity.GetItemByName('start').SetVisible(true);
                popup_menu_activity.GetItemByName('complete').SetVisible(false);
                popup_menu_activity.ShowAtPos(x, y);
            }
            else if (value[1] == 'W') {
                popup_menu_activity.GetItemByName('start').SetVisible(false);
                popup_menu_activity.GetItemByName('complete').SetVisible(true);
                popup_menu_activity.ShowAtPos(x, y);
            }
            hf_container_tracking_p.Set('activity', value[0]);

        }

        var fr_premise_code;
        function setContextMenuEnable(value) {
            if (value[2] == null) {
                if (value[1] == 'A') {
                    popup_menu.GetItemByName('setready').SetVisible(true);
                    popup_menu.GetItemByName('start').SetVisible(true);
                    popup_menu.GetItemByName('startnow').SetVisible(true);
                    popup_menu.GetItemByName('complete').SetVisible(false);
                    popup_menu.GetItemByName('completenow').SetVisible(false);
                    if (popup_menu.GetItemByName('rollback') != null)
                        popup_menu.GetItemByName('rollback').SetVisible(false);
                }
                else if (value[1] == 'N') {
                    popup_menu.GetItemByName('setready').SetVisible(true);
                    popup_menu.GetItemByName('start').SetVisible(true);
                    popup_menu.GetItemByName('startnow').SetVisible(true);
                    popup_menu.GetItemByName('complete').SetVisible(false);
                    popup_menu.GetItemByName('completenow').SetVisible(false);
                    if (popup_menu.GetItemByName('rollback') != null)
                        popup_menu.GetItemByName('rollback').SetVisible(false);
                }
            }
            else {
                if (value[1] == 'A') {
                    popup_menu.GetItemByName('setready').SetVisible(false);
                    popup_menu.GetItemByName('start').SetVisible(true);
                    popup_menu.GetItemByName('startnow').SetVisible(true);
                    popup_menu.GetItemByName('complete').SetVisible(false);
                    popup_menu.GetItemByName('completenow').SetVisible(false);
                    if (popup_menu.GetItemByName('rollback') != null)
                        popup_menu.GetItemByName('rollback').SetVisible(false);

                }
                else if (value[1] == 'W') {
                    popup_menu.GetItemByName('setready').SetVisible(false);
                    popup_menu.GetItemByName('start').SetVisible(false);
                    popup_menu.GetItemByName('startnow').SetVisible(false);
                    popup_menu.GetItemByName('complete').SetVisible(true);
                    popup_menu.GetItemByName('completenow').SetVisible(true);
                    if (popup_menu.GetItemByName('rollback') != null)
                        popup_menu.GetItemByName('rollback').SetVisible(true);
                }
                else if (value[1] == 'C') {
                    popup_menu.GetItemByName('setready').SetVisible(false);
                    popup_menu.GetItemByName('start').SetVisible(false);
                    popup_menu.GetItemByName('startnow').SetVisible(false);
                    popup_menu.GetItemByName('complete').SetVisible(false);
                    popup_menu.GetItemByName('completenow').SetVisible(false);
                    if (popup_menu.GetItemByName('rollback') != null)
                        popup_menu.GetItemByName('rollback').SetVisible(true);
                }
            }
            popup_menu.ShowAtPos(x, y);
            fr_premise_code = value[3];
            hf_container_tracking_p.Set('container_trip_id', value[0]);
        }

        function gv_CustomButtonClick(s, e) {
            if (e.buttonID == 'btn_divert') {
                hf_container_tracking_p.Set('index_grid', e.visibleIndex);
                btn_ok.SetText('Divert');
                lbl_msg.SetText('Please select Premise Code to be diverted');
                popup_command.Show();
            }
            else if (e.buttonID == 'btn_shift') {
                hf_container_tracking_p.Set('index_grid', e.visibleIndex);
                btn_ok.SetText('Shift');
                lbl_msg.SetText('Please select Premise Code to be shifted');
                popup_command.Show();
            }
        }

        function btn_ok_Click(s, e) {
            if (cbo_premise_code_popup.isValid) {
                if (btn_ok.GetText() == 'Divert')
                    cb_container_tracking_p.PerformCallback('divert|' + cbo_premise_code_popup.GetText());
                else if (btn_ok.GetText() == 'Shift')
                    cb_container_tracking_p.PerformCallback('shift|' + cbo_premise_code_popup.GetText());
                else if (btn_ok.GetText() == 'Reject')
                    cb_container_tracking_p.PerformCallback('reject|' + cbo_premise_code_popup.GetText());               
                else if (btn_ok.GetText() == 'Delete')
                    cb_container_tracking_p.PerformCallback('delete');
                popup_command.Hide();
            }
        }
        function btn_ok_Click2(s, e) {
            if (txt_ttdatetime.isValid) {
                if (btn_ok2.GetText() == 'Add')
                    cb_container_tracking_p.PerformCallback('addttdatetime|' + txt_ttdatetime.GetText());
                popup_command2.Hide();
            }
        }

        function ConverttoBool(value) {
            if (value != null && value != '') {
                var v = value.trim().toLowerCase();
                if (v === 'false') return false;
                if (v === 'true') return true;
            }
            else
                return false;
        }

        var error_text, error2_text, lbl;
        function ProcessKeyDown(e) {
            if (e == 13) { gv_bill_cntr_b.UpdateEdit(); }
            if (e == 27) { gv_bill_cntr_b.CancelEdit(); }
        }

        var invoice_date
        function pcConfirm_Invoice_Init(s, e) {
            error_text = lbl_error.GetText();
            invoice_date = ConverttoBool(hf_billing.Get('insert_invoice_date').toString());
            lbl_invoice_date.SetVisible(invoice_date);
            dtp_invoice_date.SetVisible(invoice_date);
        }




        function chk_all_Init(s, e) {
            if (command == 'UPDATEEDIT' && !ConverttoBool(gv_bill_cntr_b.cp_success.toString()))
                return;
            if (gv_bill_cntr_b.cp_tot_row == '0' && hf_billing.Get('source') == 'MS')
                hf_billing.Set('service_type', '');
            if (gv_bill_cntr_b.IsNewRowEditing()) {
                hf_billing.Set('keep_text', false);
                cb_billing.PerformCallback('cbo|false|' + hf_billing.Get('service_type') + '|||');
            }
            else if (gv_bill_cntr_b.IsEditing()) {
                hf_billing.Set('keep_text', true);
                cb_billing.PerformCallback('cbo|' + chk_all.GetChecked().toString() + '|' + hf_billing.Get('service_type') + '|' + cbo_charge_code.GetText() +
                '|' + cbo_charge_unit.GetText() + '|' + cbo_currency_code2.GetText());
            }
        }

        function cbo_charge_code_IndexChanged(s, e) {
            var item_charge_code = s.GetSelectedItem();
            if (item_charge_code) {
                s.SetText(item_charge_code.GetColumnText('charge_code'));
                hf_billing.Set('charge_code', s.GetText());
                txt_inv_line_desc.SetText(item_charge_code.GetColumnText('description'));
            }
        }

        var div_code;
        function OnDivisionComboBoxInit(s, e) {
            s.GetMainElement().onclick = function () {
                div_code = s.GetText();
                s.PerformCallback();
                s.SetText(div_code);
            };
        }

        function OnDivisionEndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        var order_ref;
        function cbo_reference_Init(s, e) {
            s.GetMainElement().onclick = function () {
                order_ref = s.GetText();
                s.PerformCallback();
                s.SetText(order_ref);
            };
        }

        function cbo_reference_EndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        function cbo_reference_ValueChanged(s, e) {
            var item_ref = s.GetSelectedItem();
            if (item_ref) {
                s.SetText(item_ref.GetColumnText('order_ref'));
                txt_reference.SetText(s.GetText());
                hf_billing.Set('tm_division_code', item_ref.GetColumnText('tm_division_code'));
                hf_billing.Set('owner_code', item_ref.GetColumnText('owner_code'));
                txt_owner_code.SetText(item_ref.GetColumnText('owner_code'));
                hf_billing.Set('order_no', item_ref.GetColumnText('order_no'));
            }
        }

        function consignment_no_ValueChanged(s, e) {
            var item_con = s.GetSelectedItem();
            if (item_con) {
                s.SetText(item_con.GetColumnText('consignment_no'));
                gv_bill_cntr.GetEditor('container_no').SetText(item_con.GetColumnText('container_no'));
                gv_bill_cntr.GetEditor('container_d_id').SetText(item_con.GetColumnText('container_d_id'));
            }
        }

        var con_no;
        function consignment_no_Init(s, e) {
            s.GetMainElement().onclick = function () {
                con_no = s.GetText();
                s.PerformCallback();
                s.SetText(con_no);
            };
        }

        function consignment_no_EndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        var bill_to;
        function cbo_bill_to_Init(s, e) {
            s.GetMainElement().onclick = function () {
                bill_to = s.GetText();
                s.PerformCallback();
                s.SetText(bill_to);
            };
        }

        function cbo_bill_to_EndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        var bill_no;
        function cbo_bill_no_Init(s, e) {
            s.GetMainElement().onclick = function () {
                bill_no = s.GetText();
                s.PerformCallback();
                s.SetText(bill_no);
            };
        }

        function cbo_bill_no_EndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        var command;
        function gv_bill_cntr_b_BeginCallback(s, e) {
            command = e.command;
        }

        function gv_bill_cntr_b_EndCallback(s, e) {
            if (command == 'UPDATEEDIT' || command == 'DELETEROW') {
                if (!ConverttoBool(s.cp_success.toString())) {
                    if (s.cp_msgnum != -1) {
                        msg_popup.SetContentUrl("../common/error_message.aspx?message_num=" + s.cp_msgnum + "&additional_info=" + s.cp_addinfo);
                        msg_popup.Show();
                    }
                }
                else {
                    txt_net_amount_b.SetText(s.cp_net_amount);
                    txt_tax_amount_b.SetText(s.cp_tax_amount);
                    txt_tot_amount_b.SetText(s.cp_tot_amount);
                    if (gv_bill_cntr_b.IsNewRowEditing() || gv_bill_cntr_b.IsEditing()) {
                        chk_all.SetChecked(false);
                    }
                }
            }
            else if (command == 'CUSTOMCALLBACK') {
                if (gv_bill_cntr_b.IsNewRowEditing()) {
                    chk_all.SetChecked(false);
                }
            }
            else if (command == 'CANCELEDIT') {
                if (gv_bill_cntr_b.IsNewRowEditing()) {
                    chk_all.SetChecked(false);
                }
            }
            command = '';
        }

        function cb_billing_Completed(s, e) {
            array = '';
            if (e.result != '' && e.result != null) {
                array = e.result.split('|');
                if (array[0] == 'cbo') {
                    var charge_unit_arr, charge_code_arr;
                    var orig_charge_code = '';
                    var orig_charge_unit = '';
                    var orig_currency_code = '';
                    var orig_surcharge_code = '';
                    var orig_tax_code = '';
                    var exists_service = false;

                    if (ConverttoBool(hf_billing.Get('keep_text').toString())) {
                        orig_charge_code = cbo_charge_code.GetText();
                        orig_charge_unit = cbo_charge_unit.GetText();
                        orig_currency_code = cbo_currency_code2.GetText();
                        orig_surcharge_code = gv_bill_cntr_b.GetEditor('surcharge_code').GetText();
                        orig_tax_code = gv_bill_cntr_b.GetEditor('tax_code').GetText();
                    }

                    var chargecode = array[2].split(',');
                    var chargeunit = array[3].split(',');
                    var currencycode = array[4].split(',');
                    var taxcode = array[5].split(',');
                    var surchargecode = array[6].split(',');
                    var rate = array[7];
                    var rate_type = array[8];
                    var exchange_rate = array[9];

                    if (chargecode[0] != 'X' && chargecode[0] != '') {
                        cbo_charge_code.ClearItems();
                        for (i = 0; i < chargecode.length; i++) {
                            charge_code_arr = chargecode[i].split(';');
                            cbo_charge_code.AddItem(charge_code_arr);
                        }
                    }

                    if (chargeunit[0] != 'X' && chargeunit[0] != '') {
                        cbo_charge_unit.ClearItems();
                        for (i = 0; i < chargeunit.length; i++) {
                            charge_unit_arr = chargeunit[i].split(';');
                            cbo_charge_unit.AddItem(charge_unit_arr);
                        }
                    }

                    if (currencycode[0] != 'X' && currencycode[0] != '') {
                        cbo_currency_code2.ClearItems();
                        for (i = 0; i < currencycode.length; i++) {
                            cbo_currency_code2.InsertItem(i, currencycode[i], currencycode[i]);
                        }
                    }

                    if (taxcode[0] != 'X' && taxcode[0] != '') {
                        gv_bill_cntr_b.GetEditor('tax_code').ClearItems();
                        for (i = 0; i < taxcode.length; i++) {
                            gv_bill_cntr_b.GetEditor('tax_code').InsertItem(i, taxcode[i], taxcode[i]);
                        }
                    }

                    if (surchargecode[0] != 'X' && surchargecode[0] != '') {
                        gv_bill_cntr_b.GetEditor('surcharge_code').ClearItems();
                        for (i = 0; i < surchargecode.length; i++) {
                            gv_bill_cntr_b.GetEditor('surcharge_code').InsertItem(i, surchargecode[i], surchargecode[i]);
                        }
                    }

                    if (ConverttoBool(hf_billing.Get('keep_text').toString())) {
                        cbo_charge_code.SetText(orig_charge_code);
                        cbo_charge_unit.SetText(orig_charge_unit);
                        cbo_currency_code2.SetText(orig_currency_code);
                        gv_bill_cntr_b.GetEditor('surcharge_code').SetText(orig_surcharge_code);
                        gv_bill_cntr_b.GetEditor('tax_code').SetText(orig_tax_code);
                    }
                    else {
                        if (chargecode[0] != 'X') {
                            cbo_charge_code.SetSelectedIndex(0);
                            var item_charge_code = cbo_charge_code.GetSelectedItem();
                            if (item_charge_code) {
                                cbo_charge_code.SetText(item_charge_code.GetColumnText('charge_code'));
                                txt_inv_line_desc.SetText(item_charge_code.GetColumnText('description'));
                            }
                            else {
                                txt_inv_line_desc.SetText('');
                            }
                        }
                        if (chargeunit[0] != 'X') {
                            cbo_charge_unit.SetSelectedIndex(0);
                            var item_charge_unit = cbo_charge_unit.GetSelectedItem();
                            if (item_charge_unit) {
                                cbo_charge_unit.SetText(item_charge_unit.GetColumnText('charge_unit'));
                                txt_charge_unit_desc.SetText(item_charge_unit.GetColumnText('description'));
                            }
                            else {
                                txt_charge_unit_desc.SetText('');
                            }
                        }
                        if (currencycode[0] != 'X')
                            cbo_currency_code2.SetSelectedIndex(0);
                        gv_bill_cntr_b.GetEditor('surcharge_code').SetSelectedIndex(0);
                        gv_bill_cntr_b.GetEditor('tax_code').SetSelectedIndex(0);
                        gv_bill_cntr_b.GetEditor('exchange_rate').SetText(exchange_rate);
                        gv_bill_cntr_b.GetEditor('rate_type').SetText(rate_type);
                        if (rate_type == 'M') {
                            lbl_link2.SetText('Multi Level');
                            lbl_link2.SetEnabled(true);
                            txt_rate.SetVisible(false);
                            lbl_link2.SetVisible(true);
                        }
                        else if (rate_type == 'S') {
                            lbl_link2.SetText('Step Rate');
                            lbl_link2.SetEnabled(true);
                            txt_rate.SetVisible(false);
                            lbl_link2.SetVisible(true);
                        }
                        else {
                            txt_rate.SetText(rate);
                            txt_rate.SetVisible(true);
                            lbl_link2.SetVisible(false);
                        }

                    }
                }
                else if (array[0] == 'save') {
                    msg_popup.SetContentUrl("../common/error_message.aspx?message_num=" + array[2] + "&additional_info=" + array[3]);
                    msg_popup.Show();
                    if (ConverttoBool(array[1])) {
                        cbo_bill_no_b.SetValue(array[4]);
                        cbo_bill_no_b.SetText(array[4]);
                        txt_net_amount_b.SetText(array[5]);
                        txt_tax_amount_b.SetText(array[6]);
                        txt_tot_amount_b.SetText(array[7]);
                        gv_bill_cntr_b.PerformCallback('rebind');
                    }
                }
                else if (array[0] == 'delete') {
                    msg_popup.SetContentUrl("../common/error_message.aspx?message_num=" + array[2] + "&additional_info=" + array[3]);
                    msg_popup.Show();
                    if (ConverttoBool(array[1])) {
                        cbo_bill_no.SetText();
                        cb_billing.PerformCallback('refill_data|O|false');
                    }
                }
                else if (array[0] == 'refill_data') {
                    if (array[1] != '') {
                        cbo_bill_no_b.SetValue(array[1]);
                        cbo_bill_to_b.SetValue(array[2]);
                        txt_bill_date_b.SetText(array[3]);
                        memo_reference_b.SetText(array[4]);
                        txt_add_ref_b.SetText(array[5]);
                        txt_invoice_b.SetText(array[6]);
                        cbo_contract_b.SetText(array[7]);
                        txt_remarks_b.SetText(array[8]);
                        txt_remarks2_b.SetText(array[9]);
                        txt_currency_code_b.SetText(array[10]);
                        chk_readytobill_b.SetChecked(ConverttoBool(array[11]));
                        txt_net_amount_b.SetText(array[12]);
                        txt_tax_amount_b.SetText(array[13]);
                        txt_tot_amount_b.SetText(array[14]);
                        txt_created_by_b.SetText(array[15] == '' ? '' : array[15] + '-' + array[16]);
                        txt_updated_by_b.SetText(array[17] == '' ? '' : array[17] + '-' + array[18]);
                        btn_prev.SetEnabled(ConverttoBool(array[19]));
                        btn_next.SetEnabled(ConverttoBool(array[20]));
                        btn_first.SetEnabled(ConverttoBool(array[21]));
                        btn_last.SetEnabled(ConverttoBool(array[22]));
                        txt_generated_by_b.SetText(array[23] == '' ? '' : array[23] + '-' + array[24]);
                        txt_printed_by_b.SetText(array[25] == '' ? '' : array[25] + '-' + array[26]);
                        txt_division_b.SetText(array[28]);
                        txt_owner_code_b.SetText(array[29]);
                        gv_bill_cntr_b.PerformCallback('rebind');
                    }
                }
                else if (array[0] == 'ex_rate') {
                    if (gv_bill_cntr_b.IsEditing() || gv_bill_cntr_b.IsNewRowEditing())
                        gv_bill_cntr_b.GetEditor('exchange_rate').SetText(array[1]);
                }
                else if (array[0] == 'gen_invoice') {
                    if (ConverttoBool(array[1])) {
                        lbl_invoice_no.SetValue(array[4]);
                        txt_invoice.SetText(array[4]);
                        lbl_generated_by.SetVisible(true);
                        txt_generated_by.SetVisible(true);
                        lbl_printed_by.SetVisible(true);
                        txt_printed_by.SetVisible(true);
                        txt_generated_by.SetText(array[5] + '-' + array[6]);
                        btn_gen_invoice_Check();
                        Check_Menu_P_Invoice();
                        popup_invoice.Show();
                    }
                    else {
                        msg_popup.SetContentUrl("../common/error_message.aspx?message_num=" + array[2] + "&additional_info=" + array[3]);
                        msg_popup.Show();
                    }
                }
            }
        }

        var bill_to;
        function cbo_bill_to_b_Init(s, e) {
            s.GetMainElement().onclick = function () {
                bill_to = s.GetText();
                s.PerformCallback();
                s.SetText(bill_to);
            };
        }

        function cbo_bill_to_b_EndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        var bill_no;
        function cbo_bill_no_b_Init(s, e) {
            s.GetMainElement().onclick = function () {
                bill_no = s.GetText();
                s.PerformCallback();
                s.SetText(bill_no);
            };
        }

        function cbo_bill_no_b_EndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        function btn_save_Click(s, e) {
            cb_container_tracking_p.PerformCallback('save');
        }

        function ConverttoBool(value) {
            if (value != null && value != '') {
                var v = value.trim().toLowerCase();
                if (v === 'false') return false;
                if (v === 'true') return true;
            }
            else
                return false;
        }

        function cbo_currency_code_Selected(s, e) {
            var to_cur_code;
            if (gv_bill_cntr_b.IsEditing() || gv_bill_cntr_b.IsNewRowEditing())
                to_cur_code = cbo_currency_code2.GetText();
            else
                to_cur_code = '';
            cb_billing.PerformCallback('exchange_rate|' + to_cur_code);
        }

        function popup_bill_Closed(s, e) {
            popup_bill.Hide();
        }

        function chk_all_CheckedChanged(s, e) {
            hf_billing.Set('keep_text', false);
            cb_billing.PerformCallback('cbo|' + chk_all.GetChecked().toString() + '||||');
        }

        var cntr_no;
        function cbo_contract_Init(s, e) {
            s.GetMainElement().onclick = function () {
                cntr_no = s.GetText();
                s.PerformCallback();
                s.SetText(cntr_no);
            };
        }

        function cbo_contract_EndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }


        function cbo_contract_ValueChanged(s, e) {
            if (gv_bill_cntr_b.IsEditing() || gv_bill_cntr_b.IsNewRowEditing()) {
                hf_billing.Set('keep_text', false);
                cb_billing.PerformCallback('cbo|false|' + hf_billing.Get('service_type') + '|||');
            }
        }


        var charge_code;
        function cbo_charge_code_Init(s, e) {
            s.GetMainElement().onclick = function () {
                charge_code = s.GetText();
                s.PerformCallback();
                s.SetText(charge_code);
            };
        }

        function cbo_charge_code_EndCallback(s, e) {
            s.ShowDropDown();
        }

        function checkDec(s, e) {
            var el = s.GetText();
            var ex = /^[0-9]+\.?[0-9]*$/;
            if (ex.test(el) == false) {
                s.SetText(el.substring(0, el.length - 1));
            }
        }

        function cbo_charge_code_ValueChanged(s, e) {
            var item_charge_code = s.GetSelectedItem();
            if (item_charge_code) {
                s.SetText(item_charge_code.GetColumnText('charge_code'));
                hf_billing.Set('charge_code', s.GetText());
                txt_inv_line_desc.SetText(item_charge_code.GetColumnText('description'));
            }
            else {
                txt_inv_line_desc.SetText('');
            }
            if (!chk_all.GetChecked()) {
                hf_billing.Set('keep_text', false);
                cb_billing.PerformCallback('cbo|false|' + hf_billing.Get('service_type') + '|' + s.GetText() + '||');
            }
        }

        function cbo_charge_unit_ValueChanged(s, e) {
            var item_charge_unit = s.GetSelectedItem();
            if (item_charge_unit) {
                txt_charge_unit_desc.SetText(item_charge_unit.GetColumnText('description'));
            }
            else {
                txt_charge_unit_desc.SetText('');
            }
            if (!chk_all.GetChecked()) {
                hf_billing.Set('keep_text', false);
                cb_billing.PerformCallback('cbo|false|' + hf_billing.Get('service_type') + '|' + cbo_charge_code.GetText() + '|' + s.GetText() + '|');
            }
        }

        function cbo_currency_code_ValueChanged(s, e) {
            if (!chk_all.GetChecked()) {
                hf_billing.Set('keep_text', false);
                cb_billing.PerformCallback('cbo|false|' + hf_billing.Get('service_type') + '|' + cbo_charge_code.GetText() + '|' + cbo_charge_unit.GetText() + '|' + s.GetText());
            }
            else {
                cb_billing.PerformCallback('exchange_rate|' + s.GetText());
            }
        }

        function link_OnClick(index) {
            gv_bill_cntr_b.GetRowValues(index, 'charge_code;charge_unit;currency_code;tax_code;rate_type', show_popup);
        }

        function show_popup(values) {
            if (values[4] != 'N') {
                popup_bill.SetContentUrl("../billing_master/rate_type_popup.aspx?division_code=" + cbo_division.GetText() + "&owner_code=" + cbo_bill_to.GetText() +
                    "&contract_no=" + cbo_contract.GetText() + "&charge_code=" + values[0] + "&charge_unit=" + values[1] + "&currency_code=" + values[2] + "&tax_code=" + values[3] + "");
                popup_bill.Show();
            }
        }

        function cbo_division_ValueChanged(s, e) {
            cb_billing.PerformCallback('refill_data|O|false');
        }

        function cbo_bill_to_ValueChanged(s, e) {
            cb_billing.PerformCallback('refill_data|O|false');
            cbo_cust_rep.PerformCallback();
        }

        function OnPopupInit(s, e) {
            iframe = popup.GetContentIFrame();
            ASPxClientUtils.AttachEventToElement(iframe, 'load', OnContentLoaded);
        }

        var showPopup = true;
        function OnContentLoaded(e) {
            showPopup = false;
            loodingpanel.Hide();
        }

        function OnPopupShown(s, e) {
            if (showPopup)
                loodingpanel.ShowInElement(iframe);
        }

        function link_OnClick_ref() {
            if (hf_billing.Get('order_source') != 'MS') {
                var values = '../billing_master/bl_bill_o.aspx?division_code=' + cbo_division.GetText() + '&bill_to=' + cbo_bill_to.GetText() + '&bill_no=' + cbo_bill_no.GetText() +
                    '&bill_type=' + hf_billing.Get('bill_type').toString();
                popup.SetHeaderText('Billing Reference');
                popup.SetSize(500, 400);
                popup.SetContentUrl(values);
                popup.Show();
            }
        }

        function Validate_ContainerNo(s, e) {
            var validation = hf_billing.Get('validation');
            var el = e.value;
            if (el == null) {
                return;
            }
            var err_text;
            var ex;
            if (validation == 'NV') {
                e.isValid = true;
                return;
            }
            else if (validation == 'S') {
                ex = /[A-Z]{4}\s\d{7}/;
                err_text = 'Invalid Container No (AAAA 1234567)';
                e.errorText = err_text;
            }
            else if (validation == 'NS') {
                ex = /[A-Z]{4}\d{7}/;
                err_text = 'Invalid Container No (AAAA1234567)';
                e.errorText = err_text;
            }
            if (ex.exec(el) == el) {
                err_text = 'Invalid Check Digit';
                e.errorText = err_text;
                e.isValid = Check_Digit(el, validation);
            }
            else {
                e.isValid = false;
            }

        }

        function Check_Digit(container_no, validation) {
            var valid;
            var i = 0;
            var cntr_no;
            if (validation == 'S') {
                cntr_no = container_no.substring(0, 4) + container_no.substring(5);
            }
            else {
                cntr_no = container_no;
            }
            var value = 0;
            for (i = 0; i < 4; i++) {
                switch (cntr_no[i]) {
                    case 'A': value = value + (10 * Math.pow(2, i));
                        break;
                    case 'B': value = value + (12 * Math.pow(2, i));
                        break;
                    case 'C': value = value + (13 * Math.pow(2, i));
                        break;
                    case 'D': value = value + (14 * Math.pow(2, i));
                        break;
                    case 'E': value = value + (15 * Math.pow(2, i));
                        break;
                    case 'F': value = value + (16 * Math.pow(2, i));
                        break;
                    case 'G': value = value + (17 * Math.pow(2, i));
                        break;
                    case 'H': value = value + (18 * Math.pow(2, i));
                        break;
                    case 'I': value = value + (19 * Math.pow(2, i));
                        break;
                    case 'J': value = value + (20 * Math.pow(2, i));
                        break;
                    case 'K': value = value + (21 * Math.pow(2, i));
                        break;
                    case 'L': value = value + (23 * Math.pow(2, i));
                        break;
                    case 'M': value = value + (24 * Math.pow(2, i));
                        break;
                    case 'N': value = value + (25 * Math.pow(2, i));
                        break;
                    case 'O': value = value + (26 * Math.pow(2, i));
                        break;
                    case 'P': value = value + (27 * Math.pow(2, i));
                        break;
                    case 'Q': value = value + (28 * Math.pow(2, i));
                        break;
                    case 'R': value = value + (29 * Math.pow(2, i));
                        break;
                    case 'S': value = value + (30 * Math.pow(2, i));
                        break;
                    case 'T': value = value + (31 * Math.pow(2, i));
                        break;
                    case 'U': value = value + (32 * Math.pow(2, i));
                        break;
                    case 'V': value = value + (34 * Math.pow(2, i));
                        break;
                    case 'W': value = value + (35 * Math.pow(2, i));
                        break;
                    case 'X': value = value + (36 * Math.pow(2, i));
                        break;
                    case 'Y': value = value + (37 * Math.pow(2, i));
                        break;
                    case 'Z': value = value + (38 * Math.pow(2, i));
                        break;
                }
            }
            for (i = 4; i < 10; i++) {
                value = value + (parseInt(cntr_no[i]) * Math.pow(2, i));
            }
            value = value % 11;
            if (value == 10)
                value = 0;
            if (value == cntr_no[10])
                return true;
            else
                return false;
        }

        function fnAllowOnlyNumeric(s, e, isCheckLength, intCheckLength) {
            var el = s.GetText();
            var ex = /^[0-9]+$/;
            var boolCheckLength = true;

            if (isCheckLength && isCheckLength == 'checkLength') {
                if (intCheckLength && ex.test(intCheckLength)) {
                    if (el.length > intCheckLength) boolCheckLength = false;
                }
            }

            if (ex.test(el) == false || !boolCheckLength) {
                s.SetText(el.substring(0, el.length - 1));
            }
        }

        function ttdatetime_keydown(s, e) {
            if ((event.keyCode >= 48 && event.keyCode <= 57) || event.keyCode == 8 || event.keyCode == 46 || event.keyCode == 32 || event.keyCode == 186 || event.keyCode == 189 || event.keyCode == 191 || (event.keyCode >= 35 && event.keyCode <= 39) || ((event.keyCode == 65 || event.keyCode == 86 || event.keyCode == 88 || event.keyCode == 67) && (event.ctrlKey === true || event.metaKey === true))) {
                return true;
            }
            else
            {
                event.preventDefault();
            }
        }

        function ttdatetime_valuechanged(s, e) {

        }
        
        function OntrailerInit(s, e) {
            s.GetMainElement().onclick = function () {
                trailer = s.GetText();
                s.PerformCallback();
                s.SetText(trailer);
            };
        }

        function OnownerEndCallback(s, e) {
            if (s.GetEnabled())
                s.ShowDropDown();
        }

        function cbo_existing_trailer_TextChanged(s, e) {
            hf_container_tracking_p.Set('existing_trailer', s.GetValue());
            var item_premise = s.GetSelectedItem();
            if (item_premise) {
                s.SetText(item_premise.GetColumnText('trailer_plate_no'));
            }
        }

    
    </script>
</asp:Content>
