using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ZalvoNia.App_Code;
using System.Data;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;

namespace ZalvoNia.tm_order
{
    public partial class container_tracking_popup : System.Web.UI.Page
    {

        ConnectionClass _dbConn = new ConnectionClass();

        protected void Page_Load(object sender, EventArgs e)
        {
	
	}

        protected void gv_container_tracking_popup_master_RowValidating(object sender, DevExpress.Web.Data.ASPxDataValidationEventArgs e)
        {

        }


        /// <summary>
        /// Runs before each grid update: retypes date-like parameters, then stamps the session user
        /// and site onto the command.
        /// </summary>
        protected void sql_container_tracking_popup_master_Updating(object sender, System.Web.UI.WebControls.SqlDataSourceCommandEventArgs e)
        {
            if (e.Command.Parameters["@org_code"].DbType == DbType.String)
            {
                DateTime datetime;
                if (DateTime.TryParse(e.Command.Parameters["@org_code"].Value.ToString(), out datetime))
                {
                    e.Command.Parameters["@org_code"].DbType = DbType.DateTime;
                }
            }

            // A gate date that parses as a date is sent as DateTime so the server gets a date, not
            // text; a value that fails to parse keeps its string type and goes through unchanged.
            if (e.Command.Parameters["@gate_date"].DbType == DbType.String)
            {
                DateTime datetime;
                if (DateTime.TryParse(e.Command.Parameters["@gate_date"].Value.ToString(), out datetime))
                {
                    e.Command.Parameters["@gate_date"].DbType = DbType.DateTime;
                }
            }

            if (e.Command.Parameters["@port_code"].DbType == DbType.String)
            {
                DateTime datetime;
                if (DateTime.TryParse(e.Command.Parameters["@port_code"].Value.ToString(), out datetime))
                {
                    e.Command.Parameters["@port_code"].DbType = DbType.DateTime;
                }
            }

            if (e.Command.Parameters["@port_type"].DbType == DbType.String)
            {
                DateTime datetime;
                if (DateTime.TryParse(e.Command.Parameters["@port_type"].Value.ToString(), out datetime))
                {
                    e.Command.Parameters["@port_type"].DbType = DbType.DateTime;
                }
            }


            System.Web.HttpContext context = System.Web.HttpContext.Current;

            // A missing or empty user id ends the request at logout, so the row is never saved
            // without a user.
            if (Session["user_id"] == null || Session["user_id"].ToString() == "")
            {
                context.Response.Redirect("~/login/logout.aspx");
                return;
            }

            e.Command.Parameters["@user_id"].Value = Session["user_id"].ToString();

            // With no site code in session, @site_code keeps whatever default the data source
            // declares.
            if (Session["site_code"] != null)
            {
                e.Command.Parameters["@site_code"].Value = Session["site_code"].ToString();
            }

        }
   
		
		
		/// <summary>
		/// Delete stamps only the site, not the user, but still needs a signed-in session.
		/// </summary>
		protected void sql_container_tracking_popup_master_Deleting(object sender, System.Web.UI.WebControls.SqlDataSourceCommandEventArgs e)
		{
			System.Web.HttpContext context = System.Web.HttpContext.Current;
			
			if(Session["user_id"] == null || Session["user_id"].ToString() == "" )
			{
				context.Response.Redirect("~/login/logout.aspx");
				return;
			}
		
			if(Session["site_code"] != null)
			{
				e.Command.Parameters["@site_code"].Value = Session["site_code"].ToString();
			}

		}
		
		/// <summary>
		/// Insert stamps the same user and site as update, but does no date retyping.
		/// </summary>
		protected void sql_container_tracking_popup_master_Inserting(object sender , System.Web.UI.WebControls.SqlDataSourceCommandEventArgs e)
		{
			System.Web.HttpContext context = System.Web.HttpContext.Current;
			
			if(Session["user_id"] == null || Session["user_id"].ToString() == "" )
			{
				context.Response.Redirect("~/login/logout.aspx");
				return;
			}

			
			e.Command.Parameters["@user_id"].Value = Session["user_id"].ToString();

		    if(Session["site_code"] != null )
		    {
		        e.Command.Parameters["@site_code"].Value = Session["site_code"].ToString();
		    }

		}

		protected void sql_container_tracking_popup_master_Selecting(object sender , System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
		{
			System.Web.HttpContext context = System.Web.HttpContext.Current;

			if(Session["user_id"] == null || Session["user_id"].ToString() == "" )
			{
				context.Response.Redirect("~/login/logout.aspx");
				return;
			}

		    // The Request indexer searches the query string, form, cookies and server variables,
		    // but the value is read from the query string alone.
		    if (Request["route_no"] == null)
		    {
		        // Without a route number the select runs with the parameter's declared default.
		        return;
		    }
            
            e.Command.Parameters["@route_no"].Value = Request.QueryString["route_no"];

		    if(Session["site_code"] != null )
		    {
		        e.Command.Parameters["@site_code"].Value = Session["site_code"].ToString();
		    }
		    
		}

    }
}
