/*
 * Page code-behind that declares the tres_estrellas colores control and a carousel_cofres control,
 * bound by ID; Page_Load is empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PageNortaTia.cofres.tres_estrellas
{
    public partial class negro : System.Web.UI.Page
    {
        protected PageNortaTia.Controles.tres_estrellas.colores colores;
        protected Controles.carousel_cofres carouselcofres;
        protected void Page_Load(object sender, EventArgs e) { }
    }
}
