/*
 * Page code-behind whose Page_Load is empty, adding no server-side behavior.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PageNortaTia
{
    public partial class tu_inversion_y_o_tu_homenaje : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { }
    }
}
