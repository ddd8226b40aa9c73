<%@ Control Language="C#" CodeBehind="header.ascx.cs" Inherits="PageNortaTia.Controles.header" %>
<nav class="header">
<a href="/index.aspx">inicio</a> | <a href="/boutique-floral.aspx">boutique floral</a> | <a href="/carrozas.aspx">carrozas</a> |
<a href="/cofres_y_urnas.aspx">cofres y urnas</a> | <a href="/pages_ubicacioness/adolfo_ruiz_cortines.aspx">ubicaciones</a> |
<a href="/tu-inversion-y-o-tu-homenaje.aspx">tu inversión y/o tu homenaje</a> | <a href="/faq.aspx">faq</a> | <a href="/contacto.aspx">contacto</a>
</nav>
