/*
 * Page code-behind whose Page_Load is empty, adding no server-side behavior.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PageNortaTia.cofres.cinco_estrellas
{
    public partial class index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { }
    }
}
