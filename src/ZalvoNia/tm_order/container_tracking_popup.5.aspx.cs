using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Web;
using DevExpress.Web.ASPxGridView;
using SubSonic;
using SolbeToRepository.solbeto;

namespace ZalvoNia.tm_order
{
    public partial class container_tracking_popup : System.Web.UI.Page
    {
    }
}
