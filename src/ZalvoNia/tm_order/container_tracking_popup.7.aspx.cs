using System;
using System.Web.UI;
using BaseObject;
using SubSonic;
using ZalvoNia;
using System.Web.UI.WebControls;
using QueryDB;

namespace ZalvoNia.tm_order
{
    public partial class container_tracking_popup : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // This branch runs only on the first request; postbacks from the save and cancel
            // buttons skip it.
            if (!Page.IsPostBack)
            {
            }
        }

        /// <summary>
        /// Wired to the save button; the page posts back before this runs.
        /// </summary>
        protected void btn_save_Click(object sender, EventArgs e)
        {
        }

        protected void dtl_bill_b_CancelClick(object sender, EventArgs e)
        {
        }
    }
}
