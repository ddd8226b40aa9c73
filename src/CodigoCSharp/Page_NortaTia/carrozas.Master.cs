/*
 * Master-page code-behind. The form, its _topBar, head, _content and _footer placeholders and the
 * top_bar and header controls are bound by ID; Page_Load is empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PageNortaTia
{
    public partial class carrozas_ : System.Web.UI.MasterPage
    {
        protected System.Web.UI.HtmlControls.HtmlForm form;
        protected ContentPlaceHolder _topBar;
        protected Controles.top_bar topbar;
        protected ContentPlaceHolder head;
        protected Controles.header header;
        protected ContentPlaceHolder _content;
        protected ContentPlaceHolder _footer;
        protected void Page_Load(object sender, EventArgs e) { }
    }
}
