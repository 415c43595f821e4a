using System;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxGridView.Export;
using DevExpress.Web.ASPxTreeList;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxCallback;
using DevExpress.Data;
using System.Globalization;
using DevExpress.Web.ASPxPivotGrid;
using System.Drawing;
using DevExpress.Data.PivotGrid;


namespace ZalvoNia.tm_order
{
    public partial class container_tracking_popup : SearchPage 
    {
        public DateTime security_chked_date;
        DataSet ds_security_check;
        DataRow dr;
        string message = "";
        bool can_access = false;

        protected void Page_Load(object sender, EventArgs e)
        {
            initialize_controls();

            if (!IsPostBack || !IsCallback)
            {
                gv_container_tracking_popup.AddNewRow();
            }
        }

        private static string sql_quote(object value)
        {
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        protected void initialize_controls()
        {
            hf.Set("hf_container_no", dbFunc.GetString("SELECT container_no FROM tm_order_d WHERE id = " + sql_quote(Request["order_id"])));
            hf.Set("hf_cntr_trax_id", dbFunc.GetString("SELECT cntr_trax_id FROM tm_order_d WHERE id = " + sql_quote(Request["order_id"])));
        }

        protected void sql_container_tracking_popup_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.CommandTimeout = 0;
            e.Command.CommandText = "tm_order.sp_list_container_tracking_popup";
            e.Command.CommandType = CommandType.StoredProcedure;
            ((SqlCommand)e.Command).Parameters.Add("@leg_no", SqlDbType.VarChar).Value = Request["leg_no"];
        }

        protected void gv_container_tracking_popup_HtmlDataCellPrepared(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventArgs e)
        {
            if (e.DataColumn.FieldName == "delivery_time")
            {
                e.Cell.ForeColor = System.Drawing.Color.Black;
                string alert_time = dbFunc.GetString("select convert(varchar(max),delivered_time,108) from tm_order_d where id = " + sql_quote(e.KeyValue));

                if (alert_time != null && alert_time != "00:00" && !string.IsNullOrEmpty(alert_time))
                {
                    if (e.CellValue == DBNull.Value)
                    {
                        e.Cell.ForeColor = System.Drawing.Color.Red;
                    }
                }
            }

            if (e.DataColumn.FieldName == "drop_n_go")
            {
                e.Cell.ForeColor = System.Drawing.Color.Black;

                if (e.GetValue("drop_n_go").ToString() == "True")
                {
                    e.Cell.BackColor = System.Drawing.Color.Yellow;
                }
            }

            if (e.DataColumn.FieldName == "status")
            {
                if (hf.Contains("status_" + e.KeyValue + "_" + e.VisibleIndex))
                {
                    string status = hf.Get("status_" + e.KeyValue + "_" + e.VisibleIndex).ToString();
                    dbFunc.ExecTrans("UPDATE tm_order_d SET status = " + sql_quote(status) + " WHERE id = " + sql_quote(e.KeyValue));
                }

                int day_light_hr = Int32.Parse(hf.Get("leg_dw").ToString());
                DateTime order_date = DateTime.Parse(hf.Get("order_date").ToString());
                DateTime delivery_date = DateTime.Parse(hf.Get("delivery_date").ToString());
                DateTime etd = DateTime.Parse(hf.Get("etd").ToString());
                DateTime eta = DateTime.Parse(hf.Get("eta").ToString());
                DateTime atd = DateTime.Parse(dbFunc.GetString("SELECT atd FROM tm_order_h WHERE order_no = " + sql_quote(Request["order_no"])));
                DateTime ata = e.GetValue("ata").ToString() == "" ? DateTime.Parse("1900-01-01") : DateTime.Parse(e.GetValue("ata").ToString());

                if (!DateTime.Equals(eta, DateTime.Parse("1900-01-01")) && DateTime.Equals(atd, DateTime.Parse("1900-01-01")) && DateTime.Equals(ata, DateTime.Parse("1900-01-01")) && order_date.AddHours(day_light_hr) <= Time.StringToDatetime()
                    && delivery_date.AddHours(day_light_hr).AddDays(-1) <= Time.StringToDatetime())
                {
                    dbFunc.ExecTrans("UPDATE tm_order_d SET status = '3' WHERE id = " + sql_quote(e.KeyValue));
                }

                if (etd.ToString() == "Invalid Date" && Time.StringToDatetime() > eta)
                {
                    e.Cell.BackColor = System.Drawing.Color.Red;                 
                }
            }
        }

        #region new activity

        protected void gv_tm_container_d_activity_HtmlDataCellPrepared(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventArgs e)
        {
            string activity = e.GetValue("activity").ToString();
            string new_date = e.GetValue("new_date") == null ? "" : e.GetValue("new_date").ToString();
            string new_time = e.GetValue("new_time") == null ? "" : e.GetValue("new_time").ToString();

            if (e.DataColumn.Name == "edit")
            {
                e.Cell.Enabled = true;
            }
            else
            {
                if (activity == "" || (new_date != "" && new_time != ""))
                {
                    e.Cell.Enabled = false;
                }
                else
                {
                    e.Cell.Enabled = true;
                }
            }
        }

        protected void sql_tm_container_d_activity_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.CommandTimeout = 0;
            e.Command.CommandText = @"SELECT a.id,a.container_d_id,a.activity,a.status,b.status_desc, convert(varchar,new_date,103) as new_date,isnull(b.is_sys_param,'') as is_sys_param,reason_code,
                                    was_this_point_missed,collected_by_whom,left_with_whom,permission_to_leave_container,completed_by_whom,
                                    (select a.status_desc from tp_system_code a where a.code = b.status) as status_desc,
                                    (select a.activity_desc from tp_activity a where a.activity = b.activity) as description,
                                    (select container_no from tm_order_d where id = b.container_d_id) as container_no,
                                    (select reason_desc from tp_reason_code where reason_code = a.reason_code) as reason_desc,
                                    RIGHT('0' + RTRIM(DATEPART(hour, new_time)), 2) + ':' + RIGHT('0' + RTRIM(DATEPART(minute, new_time)), 2) as new_time
                                    FROM tm_container_d_activity a
                                    LEFT JOIN tm_order_d b ON a.container_d_id = b.id
                                    LEFT JOIN tm_order_h c ON c.order_no = b.order_no
                                    WHERE b.container_no = @container_no AND c.is_delete = '0' 
                                    AND (c.order_date < @order_date OR (c.order_date = @order_date AND c.order_time <= @order_time))";
            ((SqlCommand)e.Command).Parameters.Add("@container_no", SqlDbType.VarChar).Value = hf.Contains("hf_container_no") == false ? "" : hf.Get("hf_container_no");
            ((SqlCommand)e.Command).Parameters.Add("@order_date", SqlDbType.VarChar).Value = Convert.ToString(hf.Get("order_date"));
            ((SqlCommand)e.Command).Parameters.Add("@order_time", SqlDbType.VarChar).Value = Convert.ToString(hf.Get("order_time"));
        }

        protected void sql_tm_activity_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.CommandText = @"SELECT activity, activity_desc as description, '' as closed_by, '' as closed_by_remarks, '' as reason_code, '' as was_this_point_missed, '' as collected_by_whom, 
                                    '' as left_with_whom, '' as permission_to_leave_container, '' as completed_by_whom
                                    FROM tp_activity WHERE status = '1' ORDER BY sys_id";
        }

        protected string GetImageName_activity(object statusClass)
        {
            string imgName = "~/images/Traffic_Light_Grey.gif";
            if (statusClass == null)
                return imgName;
            switch (Convert.ToString(statusClass))
            {
                case "1":
                    imgName = "~/images/Traffic_Light_Red.gif";
                    break;
                case "2":
                    imgName = "~/images/Traffic_Light_Yellow.gif";
                    break;
                case "23":
                case "3":
                    imgName = "~/images/Traffic_Light_Green.gif";
                    break;
            }
            return imgName;
        }

        protected void ASPxCallback_activity_Callback(object source, CallbackEventArgsBase e)
        {
            if (e.Parameter != "")
            {
                string pageinfo = e.Parameter;
                can_access = true;

                String[] sub_activity = pageinfo.Split(new Char[] { '|' });

                if (sub_activity.Count() > 1)
                {
                    hf.Set("last_activity", sub_activity[1]);
                    String[] last_date_time = sub_activity[0].Split(new Char[] { ' ' });

                    if (last_date_time.Count() > 1)
                    {
                        String activity_date = last_date_time[0];

                        string[] split_date = activity_date.Split(new Char[] { '/' });
                        DateTime dat = new DateTime();
                        dat = new DateTime(int.Parse(split_date[2]), int.Parse(split_date[1]), int.Parse(split_date[0]));
                        DateTime order_dat = dat;

                        string order_date = hf.Get("order_date").ToString();
                        DateTime odat = DateTime.Parse(order_date);

                        if (dat >= odat)
                        {
                            if (ds_security_check == null)
                            {
                                ds_security_check = new DataSet();

                                SqlDataAdapter adap_security_check = new SqlDataAdapter();
                                adap_security_check = new SqlDataAdapter("SELECT security_check FROM tm_order_h where order_no = " + sql_quote(hf.Get("order_no")), dbConfig.ConnectionString);
                                adap_security_check.Fill(ds_security_check);
                            }

                            if (ds_security_check.Tables[0].Rows.Count == 1)
                            {
                                dr = ds_security_check.Tables[0].Rows[0];
                                security_chked_date = DateTime.Parse(dr["security_check"].ToString());
                            }
                        }
                        else if (order_dat == dat)
                        {
                            string one_day_red_day_cal = dbFunc.GetString("select isnull(one_day_red_day,'') from tr_calendar	where date = " + sql_quote(order_date));
                            string two_days_red_day_cal = dbFunc.GetString("select isnull(two_days_red_day,'') from tr_calendar	where date = " + sql_quote(order_date));
                            string one_day_red_day_party = dbFunc.GetString("select isnull(one_day_notice,'0') from tm_party	where party_code = " + sql_quote(hf.Get("customs_release_code")));
                            string two_days_red_day_party = dbFunc.GetString("select isnull(two_days_notice,'0') from tm_party	where party_code = " + sql_quote(hf.Get("customs_release_code")));
                            string one_day_notice = Resources.Resource.one_day_notice;

                            DateTime cut_off_time = Convert.ToDateTime(Resources.Resource.working_day_end.ToString());
                            DateTime last_activity_time = DateTime.ParseExact(last_date_time[1], "HH:mm", CultureInfo.InvariantCulture),
                                odt = DateTime.Parse(hf.Get("order_date").ToString());

                            if (one_day_notice != null)
                            {
                                if (one_day_red_day_cal == "Y" || one_day_red_day_party == "1")
                                {
                                    if (last_activity_time >= cut_off_time)
                                    {
                                        message = "One day red day for date : " + odt.ToString("dd/MM/yyyy");

                                        can_access = false;
                                    }
                                }
                            }

                            if (can_access == true)
                            {
                                if (two_days_red_day_cal == "Y" || two_days_red_day_party == "1")
                                {
                                    if (last_activity_time >= cut_off_time)
                                    {
                                        message = "Two days red day for date : " + odt.ToString("dd/MM/yyyy"); ;
                                        can_access = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        protected void gv_tm_container_d_activity_StartRowEditing(object sender, DevExpress.Web.Data.ASPxStartRowEditingEventArgs e)
        {
        }

        protected void ASPxCallback_activity_Predraw(object source, CallbackEventArgsBase e)
        {
            ASPxCallback callback = (ASPxCallback)source;

            callback.JSProperties["cpMessage"] = message;

            message = "";
        }

        protected void gv_tm_container_d_activity_HtmlRowPrepared(object sender, ASPxGridViewTableRowEventArgs e)
        {
            if (e.RowType != GridViewRowType.Data)
                return;
        }

        protected void gv_tm_container_d_activity_CustomErrorText(object sender, ASPxGridViewCustomErrorTextEventArgs e)
        {
            e.ErrorText = "ErrorMsg";
        }

        protected void ASPxCallback_activity_CallbackError(object sender, EventArgs e)
        {
        }

        protected void gv_tm_container_d_activity_DataBinding(object sender, EventArgs e)
        {
        }

        #endregion 
    }
}
