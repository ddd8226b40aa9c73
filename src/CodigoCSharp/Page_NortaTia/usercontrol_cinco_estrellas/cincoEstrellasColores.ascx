<%@ Control Language="C#" CodeBehind="cincoEstrellasColores.ascx.cs" Inherits="PageNortaTia.Controles.cinco_estrellas.colores" %>
<p class="colores"><a href="/pages_cofres/cinco-estrellas/blanco.aspx">blanco</a> |
<a href="/pages_cofres/cinco-estrellas/negro.aspx">negro</a> |
<a href="/pages_cofres/cinco-estrellas/plata.aspx">plata</a> |
<a href="/pages_cofres/cinco-estrellas/vino.aspx">vino</a></p>
