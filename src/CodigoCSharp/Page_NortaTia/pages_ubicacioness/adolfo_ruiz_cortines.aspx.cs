/*
 * Page code-behind whose Page_Load is empty, adding no server-side behavior.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PageNortaTia.ubicaciones
{
    public partial class adolfo_ruiz_cortines : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { }
    }
}
