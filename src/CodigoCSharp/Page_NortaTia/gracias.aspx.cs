/*
 * Page code-behind with an empty Page_Load, adding no server-side behavior of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PageNortaTia
{
    public partial class gracias : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { }        

    }
}
