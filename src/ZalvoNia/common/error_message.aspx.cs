/*
 * Builds an error page: the message_num query value picks a message text from the database, and
 * additional_info is shown beneath it. Both are HTML-encoded before they go into the labels.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace ZalvoNia.common
{
    public partial class error_message : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            int msgNum;
            // A missing or non-numeric message_num leaves msgNum at 0, and that 0 is still looked
            // up.
            int.TryParse(Request.QueryString["message_num"], out msgNum);
            lbl_message.Text = HttpUtility.HtmlEncode(Select_MessageByNum(msgNum));
            lbl_add_info.Text = HttpUtility.HtmlEncode(Request.QueryString["additional_info"] ?? string.Empty);
        }

        private string Select_MessageByNum(int msgNum)
        {
            DataAccess.DB db = new DataAccess.DB();
            db.ConnectionOpen();
            try
            {
                SqlCommand cmd = new SqlCommand("sys_select_message_by_num", db.conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@msg_num", msgNum);
                object desc = cmd.ExecuteScalar();
                // When no row comes back, or the text is NULL, the message is empty instead of
                // raising an error.
                return desc == null || desc == DBNull.Value ? string.Empty : desc.ToString();
            }
            finally
            {
                db.ConnectionClose();
            }
        }
    }
}
