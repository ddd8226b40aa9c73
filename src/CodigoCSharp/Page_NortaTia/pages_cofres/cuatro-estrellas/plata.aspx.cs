/*
 * Page code-behind that declares the cuatro_estrellas colores control and a carousel_cofres
 * control, which ASP.NET binds by ID; Page_Load does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PageNortaTia.Controles.cuatro_estrellas;

namespace PageNortaTia.cofres.cuatro_estrellas
{
    public partial class plata : System.Web.UI.Page
    {
        protected PageNortaTia.Controles.cuatro_estrellas.colores colores;
        protected Controles.carousel_cofres carouselcofres;
        protected void Page_Load(object sender, EventArgs e) { }
    }
}
