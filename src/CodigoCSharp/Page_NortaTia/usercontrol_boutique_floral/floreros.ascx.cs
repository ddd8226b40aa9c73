/*
 * User-control code-behind with an empty Page_Load, adding no server-side behavior of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PageNortaTia.Controles.boutique_floral
{
    public partial class floreros : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e) { }
    }
}
