<%@ Control Language="C#" CodeBehind="carousel_cofres.ascx.cs" Inherits="PageNortaTia.Controles.carousel_cofres" %>
<p class="carousel-cofres"><a href="/cofres/cinco_estrellas/cofres_cinco_estrellas.aspx">cofres cinco estrellas</a> |
<a href="/pages_cofres/cuatro-estrellas/cofres_cuatro_estrellas.aspx">cofres cuatro estrellas</a> |
<a href="/pages_cofres/tres-estrellas/cofres_tres_estrellas.aspx">cofres tres estrellas</a></p>
