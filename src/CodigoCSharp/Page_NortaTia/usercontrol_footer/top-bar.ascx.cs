/*
 * User-control code-behind whose Page_Load is empty, adding no server-side behavior.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PageNortaTia.Controles
{
    public partial class top_bar : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e){}
    }
}
