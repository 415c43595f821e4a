using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Solbeto.AsterWeb;
using Solbeto;
using DevExpress.Web.ASPxEditors;


namespace ZalvoNia.tm_order
{
    public partial class container_tracking_popup : System.Web.UI.Page
    {
        clssDBA objDBA = new clssDBA();
        clsConnection objConn = new clsConnection();
        clsMaster_Config objMaster = new clsMaster_Config();

        clssSystemInfo objData = new clssSystemInfo();
      

        protected void Page_Load(object sender, EventArgs e)
        {
            // Loads only on the first request, so postbacks keep what the user has edited in the
            // controls instead of having it reloaded from the database.
            if(!IsPostBack)
            {
                strAction = Request.QueryString["action"];
                formAction.Value = strAction;

                if (strAction == "edit")
                {
                    // In edit mode the id is a container id; it selects both the item grid rows
                    // and the container description, always limited to the order in
                    // Session["doc_no"].
                    string strid = Request.QueryString["id"];
                    grid_tt.DataSource = getData(strid);
                    grid_tt.DataBind();

                    // Throws if the session has no MemberSCompany, so an edit request needs a
                    // logged-in session.
                    strSCompany = Session["MemberSCompany"].ToString();
                    LoadData_AfterDetail(strid);

                    LoadInformation();


                }else if(strAction == "create")
                {
                    LoadInformation();

                }

                

               
            }

            

        }

       

        private void LoadInformation()
        {
            // Both order queries are keyed on Session["doc_no"], not the query string, so the
            // popup shows whichever order the session currently holds.
            string strQuery = " select total_cost from tb_order where so_id = '"+ SqlText(Session["doc_no"]) +"' ";
            DataSet dsData = objConn.GetDataSet(strQuery);
            // With no matching order row the fields keep their markup defaults.
            if(dsData.Tables[0].Rows.Count > 0)
            {
                txt_total_cost.Text = dsData.Tables[0].Rows[0]["total_cost"].ToString();
            }


            strQuery = "Select bill_premise_name, bill_address1, bill_address2, bill_address3 " +
                "from tb_order " +
                "where so_id = '" + SqlText(Session["doc_no"]) + "'";


            dsData = objConn.GetDataSet(strQuery);

            if(dsData.Tables[0].Rows.Count > 0)
            {
                lbl_from_name.Text = dsData.Tables[0].Rows[0]["bill_premise_name"].ToString();
                lbl_from_address1.Text = dsData.Tables[0].Rows[0]["bill_address1"].ToString();
                lbl_from_address2.Text = dsData.Tables[0].Rows[0]["bill_address2"].ToString();
                lbl_from_address3.Text = dsData.Tables[0].Rows[0]["bill_address3"].ToString();

            }


        }

        #region Function

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal without
        /// ending it early, e.g. O'Neil becomes O''Neil. Null becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns only the items of one container inside the current order; the column aliases are
        /// the field names the grid binds to.
        /// </summary>
        DataSet getData(string strid)
        {
            string strQuery = "select container_item_id, id, premise_name as to_premise_name,  address1 as to_address1, address2 as to_address2, address3 as to_address3 ," +
                " pickup_date, pickup_time, depot_name as tt_to_depot, tt_gate, tt_date_customize, tt_time_customize  " +
                " from tb_order_container_item " +
                "where [id] = '" + SqlText(Session["doc_no"]) + "' and container_item_id = '" + SqlText(strid) + "'";
            return objConn.GetDataSetByQuery(strQuery);


        }

        private void LoadData_AfterDetail(string strContainerID)
        {
            string strQuery = "select container_id, container_size, container_tare, container_description "+
                "from tb_order_container " +
                "where id = '" + SqlText(Session["doc_no"]) + "' and container_id = '" + SqlText(strContainerID) + "'";

            DataSet dsData = objConn.GetDataSet(strQuery);

            if(dsData.Tables[0].Rows.Count > 0)
            {
                string strContainerDesc = dsData.Tables[0].Rows[0]["container_description"].ToString();

                txt_container_desc.Text = strContainerDesc;

            }



        }
        #endregion

    }
}
