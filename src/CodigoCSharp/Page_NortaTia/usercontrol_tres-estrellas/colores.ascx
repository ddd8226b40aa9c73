<%@ Control Language="C#" CodeBehind="colores.ascx.cs" Inherits="PageNortaTia.Controles.tres_estrellas.colores" %>
<p class="colores"><a href="/pages_cofres/tres-estrellas/blanco.aspx">blanco</a> |
<a href="/pages_cofres/tres-estrellas/negro.aspx">negro</a> |
<a href="/pages_cofres/tres-estrellas/plata.aspx">plata</a> |
<a href="/pages_cofres/tres-estrellas/vino.aspx">vino</a></p>
