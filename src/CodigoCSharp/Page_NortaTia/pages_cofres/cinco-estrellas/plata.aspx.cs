/*
 * Page code-behind that declares the cinco_estrellas colores control and a carousel_cofres
 * control, which ASP.NET binds by ID; Page_Load does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PageNortaTia.Controles.cinco_estrellas;

namespace PageNortaTia.cofres.cinco_estrellas
{
    public partial class plata : System.Web.UI.Page
    {
        protected PageNortaTia.Controles.cinco_estrellas.colores colores;
        protected Controles.carousel_cofres carouselcofres;
        protected void Page_Load(object sender, EventArgs e) { }
    }
}
