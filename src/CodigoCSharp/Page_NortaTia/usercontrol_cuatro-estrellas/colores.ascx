<%@ Control Language="C#" CodeBehind="colores.ascx.cs" Inherits="PageNortaTia.Controles.cuatro_estrellas.colores" %>
<p class="colores"><a href="/pages_cofres/cuatro-estrellas/blanco.aspx">blanco</a> |
<a href="/pages_cofres/cuatro-estrellas/negro.aspx">negro</a> |
<a href="/pages_cofres/cuatro-estrellas/plata.aspx">plata</a> |
<a href="/pages_cofres/cuatro-estrellas/vino.aspx">vino</a></p>
