using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using System.Data.SqlClient;

namespace ZalvoNia.tm_order
{
    public partial class container_tracking_popup : System.Web.UI.Page
    {
        SystemFunction SF = new SystemFunction();
        Class1 cls1 = new Class1();


        /// <summary>
        /// Handles callbacks whose parameter is a command and its fields joined by '^', e.g.
        /// "refill_combo^B^nobill^OWN1^IN". Field positions depend on the command and on the
        /// billing type in field 1. A missing field throws IndexOutOfRangeException.
        /// </summary>
        protected void cbo_billing_to_Callback(object sender, CallbackEventArgsBase e)
        {
            String myStr = e.Parameter;
            string[] myArg = myStr.Split('^');
            if (myArg[0] == "refill_combo")
            {

                string bill_tpye = myArg[1].ToString();

                // Type "O" refills the owner list only; every other type lists that owner's
                // outstanding bills.
                if (bill_tpye == "O")
                {
                    refillOwner();
                }
                else
                {

                    cbo_bill_no_b.Items.Clear();
                    string no_bill = myArg[2].ToString();
                    string owner = myArg[3].ToString();
                    string ftype_code = myArg[4].ToString();
                    string m_session = SF.ClaimSession();

                    SqlCommand cmd = new SqlCommand();

                    cmd.Parameters.Add(new SqlParameter("owner", owner));
                    cmd.Parameters.Add(new SqlParameter("ftype_codex", ftype_code));
                    cmd.Parameters.Add(new SqlParameter("noof_billx", no_bill));

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectDB"].ConnectionString);
                    cmd.CommandText = "sp_sel_container_outstanidng_new";

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    cbo_bill_no_b.TextField = "bill_no";
                    cbo_bill_no_b.ValueField = "bill_no";
                    cbo_bill_no_b.DataSource = ds;
                    cbo_bill_no_b.DataBind();
                    // SelectedIndex 0 assumes the procedure returned at least one bill. With no
                    // rows SelectedItem is null and the next line throws.
                    cbo_bill_no_b.SelectedIndex = 0;

                    // Sends the first bill number back to the client, which reads it after the
                    // callback ends.
                    cb_billing.JSProperties["cpcbo_item"] = cbo_bill_no_b.SelectedItem.Text.ToString();

                }
            }
            else if (myArg[0].Equals("add_data"))
            {
                string m_session = SF.ClaimSession();
                string bill_tpye = myArg[1].ToString();
                string bill_no = "";
                // For type "O" the bill number is in field 3; for the other types it is in field
                // 2.
                if (bill_tpye == "O")
                {
                    bill_no = myArg[3].ToString();
                }
                else
                {
                    bill_no = myArg[2].ToString();
                }
                
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.Add(new SqlParameter("bill_no", bill_no));
                cmd.Parameters.Add(new SqlParameter("user_code", m_session));
                cmd.Parameters.Add(new SqlParameter("billing_type", bill_tpye));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectDB"].ConnectionString);
                cmd.CommandText = "sp_sel_bill_header_billing";

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // Fill opens and closes the connection itself, so no explicit Open is needed here.
                da.Fill(ds);

                DataTable dtHeader = default(DataTable);
                DataRow drHeader = default(DataRow);

                // Table 0 is the bill header and table 1 the charge lines. Rows[0] throws if the
                // procedure returns no header row.
                dtHeader = ds.Tables[0];
                drHeader = dtHeader.Rows[0];
                string m_container_owner = drHeader["ftype_code"].ToString();

                DataTable dt = ds.Tables[1];

                // ftype_code "IN" selects the import debit/credit types. Any other value,
                // including empty, gets the export list.
                if (m_container_owner == "IN")
                {
                    ((DevExpress.Web.ASPxEditors.ComboBoxProperties)dg_1.Columns["d_Type"].PropertiesEdit).BindList(cls1.sp_get_drcr_type_filter_by("IMPORT"));
                    

                }
                else
                {
                    ((DevExpress.Web.ASPxEditors.ComboBoxProperties)dg_1.Columns["d_Type"].PropertiesEdit).BindList(cls1.sp_get_drcr_type_filter_by("EXPORT"));

                }
                    // The type list is bound before the grid so that d_Type values in the rows
                    // find their entries.
                    dg_1.DataSource = dt;
                dg_1.DataBind();
            }
            else if (myArg[0].Equals("refill_data"))
            {
                if (!object.ReferenceEquals(e.Parameter, string.Empty))
                {
                    if (e.Parameter.Length > 0)
                    {
                        String myStr1 = e.Parameter;
                        // This branch reads its fields from the parameter split by '|', not '^'.
                        string[] myArg1 = myStr1.Split('|');


                        string bill_tpye = myArg1[1].ToString();
                        string bill_no = "";

                        if (bill_tpye == "O")
                        {
                            bill_no = myArg1[1].ToString();
                        }
                        else
                        {
                            bill_no = myArg1[2].ToString();
                        }

                        string m_session = SF.ClaimSession();

                        SqlCommand cmd = new SqlCommand();
                        cmd.Parameters.Add(new SqlParameter("bill_no", bill_no));
                        cmd.Parameters.Add(new SqlParameter("user_code", m_session));
                        cmd.Parameters.Add(new SqlParameter("billing_type", bill_tpye));
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectDB"].ConnectionString);
                        cmd.CommandText = "sp_sel_bill_header_billing";

                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataSet ds = new DataSet();
                        da.Fill(ds);

                        DataTable dtHeader = default(DataTable);
                        DataRow drHeader = default(DataRow);

                        dtHeader = ds.Tables[0];
                        drHeader = dtHeader.Rows[0];
                        string m_container_owner = drHeader["ftype_code"].ToString();

                        DataTable dt = ds.Tables[1];

                        if (m_container_owner == "IN")
                        {
                            ((DevExpress.Web.ASPxEditors.ComboBoxProperties)dg_1.Columns["d_Type"].PropertiesEdit).BindList(cls1.sp_get_drcr_type_filter_by("IMPORT"));


                        }
                        else
                        {
                            ((DevExpress.Web.ASPxEditors.ComboBoxProperties)dg_1.Columns["d_Type"].PropertiesEdit).BindList(cls1.sp_get_drcr_type_filter_by("EXPORT"));

                        }
                        dg_1.DataSource = dt;
                        dg_1.DataBind();

                    }
                }

            }
            else if (myArg[0].Equals("delete_data"))
            {
                string m_session = SF.ClaimSession();
                string bill_tpye = myArg[1].ToString();
                string bill_no = "";
                if (bill_tpye == "O")
                {
                    bill_no = myArg[2].ToString();
                }
                else
                {
                    bill_no = myArg[2].ToString();
                }

                SqlCommand cmd = new SqlCommand();

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectDB"].ConnectionString);
                // Unlike Fill, ExecuteNonQuery needs the connection opened explicitly, and it is
                // closed after the call.
                cmd.Connection.Open();

                cmd.Parameters.Add(new SqlParameter("bill_type", bill_tpye));
                cmd.Parameters.Add(new SqlParameter("bill_no", bill_no));
                cmd.Parameters.Add(new SqlParameter("user_code", m_session));
                // Delete uses the same procedure as save but passes only type, bill number and
                // user.
                cmd.CommandText = "sp_upd_container_billing";
                cmd.ExecuteNonQuery();
                
                cmd.Connection.Close();

                // cpUpdateSucc and cpUpdateMsg tell the client script to show the result message.
                cb_billing.JSProperties["cpUpdateSucc"] = "Yes";
                cb_billing.JSProperties["cpUpdateMsg"] = "Data successfully deleted";
            }
            else if(myArg[0].Equals("refresh_confirm"))
            {
                string bill_tpye = myArg[1].ToString();
                string bill_no = "";
                string m_session = SF.ClaimSession();
                
                if (bill_tpye == "O")
                {
                    bill_no = myArg[2].ToString();
                }
                else
                {
                    bill_no = myArg[2].ToString();
                }

                // This reload sends no user_code, unlike the other header reads.
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.Add(new SqlParameter("bill_no", bill_no));
                cmd.Parameters.Add(new SqlParameter("billing_type", bill_tpye));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectDB"].ConnectionString);
                cmd.CommandText = "sp_sel_bill_header_billing";

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);

                DataTable dtHeader = default(DataTable);
                DataRow drHeader = default(DataRow);

                dtHeader = ds.Tables[0];
                drHeader = dtHeader.Rows[0];
                string m_container_owner = drHeader["ftype_code"].ToString();

                DataTable dt = ds.Tables[1];

                if (m_container_owner == "IN")
                {
                    ((DevExpress.Web.ASPxEditors.ComboBoxProperties)dg_1.Columns["d_Type"].PropertiesEdit).BindList(cls1.sp_get_drcr_type_filter_by("IMPORT"));


                }
                else
                {
                    ((DevExpress.Web.ASPxEditors.ComboBoxProperties)dg_1.Columns["d_Type"].PropertiesEdit).BindList(cls1.sp_get_drcr_type_filter_by("EXPORT"));

                }
                dg_1.DataSource = dt;
                dg_1.DataBind();
            }


        }



        /// <summary>
        /// Callback for the billing panel, using the same '^' format as cbo_billing_to_Callback.
        /// Here the fields after the type have no extra bill number: for "refill_combo", field 2 is
        /// the owner and field 3 the ftype code.
        /// </summary>
        protected void cb_billing_Callback(object sender, CallbackEventArgsBase e)
        {
            String myStr = e.Parameter;
            string[] myArg = myStr.Split('^');
            if (myArg[0] == "refill_combo")
            {

                string bill_tpye = myArg[1].ToString();

                if (bill_tpye == "O")
                {
                    refillOwner();
                }
                else
                {
                    cbo_bill_no.Items.Clear();
                    string owner = myArg[2].ToString();
                    string ftype_code = myArg[3].ToString();
                    string m_session = SF.ClaimSession();

                    SqlCommand cmd = new SqlCommand();

                    cmd.Parameters.Add(new SqlParameter("owner", owner));
                    cmd.Parameters.Add(new SqlParameter("ftype_codex", ftype_code));

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectDB"].ConnectionString);
                    cmd.CommandText = "sp_sel_container_outstanidng_new";

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    
                    cbo_bill_no.TextField = "bill_no";
                    cbo_bill_no.ValueField = "bill_no";
                    cbo_bill_no.DataSource = ds;
                    cbo_bill_no.DataBind();
                    cbo_bill_no.SelectedIndex = 0;

                    // A different property name from cpcbo_item, so the client can tell which
                    // combo was refilled.
                    cb_billing.JSProperties["cpcbo_item_no"] = cbo_bill_no.SelectedItem.Text.ToString();
                }
            }
            else if (myArg[0].Equals("update_data"))
            {

                string m_session = SF.ClaimSession();
                string bill_tpye = myArg[1].ToString();
                string bill_no = "";
                string owner = "";
                string ftype = "";
                // Type "O" saves with an empty bill number; other types take the bill number from
                // field 2, which shifts owner and ftype one place right.
                if (bill_tpye == "O")
                {
                     bill_no = "";
                     owner = myArg[2].ToString();
                     ftype = myArg[3].ToString();
                }
                else
                {
                    bill_no = myArg[2].ToString();
                    owner = myArg[3].ToString();
                    ftype = myArg[4].ToString();
                }

                SqlCommand cmd = new SqlCommand();

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectDB"].ConnectionString);
                cmd.Connection.Open();


                // Header values come from the callback's JSProperties, filled by an earlier
                // "refill_data" branch. Row id, bill-to, reference and invoice are not read from
                // the parameter.
                cmd.Parameters.Add(new SqlParameter("@row_id_h_b", cb_billing.JSProperties["cp_row_id_h"]));
                cmd.Parameters.Add(new SqlParameter("@bill_type", bill_tpye));
                cmd.Parameters.Add(new SqlParameter("@bill_to_b", cb_billing.JSProperties["cp_bill_to_b"]));
                cmd.Parameters.Add(new SqlParameter("@add_ref_b", cb_billing.JSProperties["cp_add_ref_b"]));
                cmd.Parameters.Add(new SqlParameter("@invoice_b", cb_billing.JSProperties["cpinvoice"]));
                cmd.Parameters.Add(new SqlParameter("@bill_no", bill_no));
                cmd.Parameters.Add(new SqlParameter("@ftype_code", ftype));
                cmd.Parameters.Add(new SqlParameter("@hdr_billOwner", owner));
                cmd.Parameters.Add(new SqlParameter("@user_code", m_session));
                cmd.CommandText = "sp_upd_container_billing";
                cmd.ExecuteNonQuery();

                cmd.Connection.Close();

                cb_billing.JSProperties["cpUpdateSucc"] = "Yes";
                cb_billing.JSProperties["cpUpdateMsg"] = "Data successfully saved";
            }
            else if (myArg[0].Equals("refill_data"))
            {
               
                if (!object.ReferenceEquals(e.Parameter, string.Empty))
                {
                    if (e.Parameter.Length > 0)
                    {
                        String myStr1 = e.Parameter;
                        string[] myArg1 = myStr1.Split('|');


                        string bill_tpye = myArg1[1].ToString();
                        string bill_no = "";
                        string owner = "";
                        string ftype = "";

                        if (bill_tpye == "O")
                        {
                            bill_no = myArg1[1].ToString();
                            owner = myArg1[2].ToString();
                            ftype = myArg1[3].ToString();
                        }
                        else
                        {
                            bill_no = myArg1[2].ToString();
                            owner = myArg1[3].ToString();
                            ftype = myArg1[4].ToString();
                        }

                        string m_session = SF.ClaimSession();

                        SqlCommand cmd = new SqlCommand();
                        cmd.Parameters.Add(new SqlParameter("bill_no", bill_no));
                        cmd.Parameters.Add(new SqlParameter("user_code", m_session));
                        cmd.Parameters.Add(new SqlParameter("billing_type", bill_tpye));

                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectDB"].ConnectionString);
                        cmd.CommandText = "sp_sel_bill_header_billing";

                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataSet ds = new DataSet();
                        da.Fill(ds);

                        // The header fields are published only when a header row exists, so an
                        // empty result leaves the client values unset.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            DataTable dt = ds.Tables[0];
                            DataRow dr = default(DataRow);
                            dr = dt.Rows[0];

                            // Each cp* property is read by the client to fill the matching
                            // read-only header box after the callback.
                            cb_billing.JSProperties["cp_row_id_h"] = dr["row_id_h"].ToString();
                            cb_billing.JSProperties["cp_bill_to_b"] = dr["bill_to"].ToString();
                            cb_billing.JSProperties["cp_add_ref_b"] = dr["add_ref"].ToString();
                            cb_billing.JSProperties["cpgenerate_by"] = dr["generated_by"].ToString();
                            cb_billing.JSProperties["cpinvoice"] = dr["invoice_no"].ToString();
                            cb_billing.JSProperties["cpPrinted_by"] = dr["prn_by"].ToString();
                            cb_billing.JSProperties["cpUpdatedBy"] = dr["create_user"].ToString();
                            cb_billing.JSProperties["cpOwner"] = dr["hdr_billOwner"].ToString();
                        }
                    }
                }


            }
            else if (myArg[0].Equals("delete_data"))
            {
                string m_session = SF.ClaimSession();
                string bill_tpye = myArg[1].ToString();
                string bill_no = "";
                if (bill_tpye == "O")
                {
                    bill_no = myArg[2].ToString();
                }
                else
                {
                    bill_no = myArg[2].ToString();
                }

                SqlCommand cmd = new SqlCommand();
                
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectDB"].ConnectionString);
                cmd.Connection.Open();

                cmd.Parameters.Add(new SqlParameter("bill_type", bill_tpye));
                cmd.Parameters.Add(new SqlParameter("bill_no", bill_no));
                cmd.Parameters.Add(new SqlParameter("user_code", m_session));
                cmd.CommandText = "sp_upd_container_billing";
                cmd.ExecuteNonQuery();


                cmd.Connection.Close();
            }
            else if (myArg[0].Equals("refresh_confirm"))
            {
               string bill_tpye = myArg[1].ToString();
                string bill_no = "";
                string user_code = SF.ClaimSession();
                // For type "O" the header is read with an empty bill number.
                if (bill_tpye == "O")
                {
                    bill_no = "";
                }
                else
                {
                    bill_no = myArg[2].ToString();
                }


                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.Add(new SqlParameter("bill_no", bill_no));
                cmd.Parameters.Add(new SqlParameter("user_code", user_code));
                cmd.Parameters.Add(new SqlParameter("billing_type", bill_tpye));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectDB"].ConnectionString);
                cmd.CommandText = "sp_sel_bill_header_billing";

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // The result is loaded but nothing is sent back to the client from this branch.
                da.Fill(ds);
            }
        }

    }

}
