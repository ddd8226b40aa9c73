/*
 * Page code-behind with an empty Page_Load, adding no server-side behavior of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PageNortaTia.Controles;

namespace PageNortaTia
{
    public partial class cofres_y_urnas : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { }
    }
}
