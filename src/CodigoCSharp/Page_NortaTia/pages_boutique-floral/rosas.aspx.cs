/*
 * Page code-behind that declares the floreros user control, bound by ID from markup; Page_Load
 * does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PageNortaTia.Controles.boutique_floral;

namespace PageNortaTia.boutique_floral
{
    public partial class rosas : System.Web.UI.Page
    {
        protected PageNortaTia.Controles.boutique_floral.floreros floreros;
        protected void Page_Load(object sender, EventArgs e) { }
    }
}
