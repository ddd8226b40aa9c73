<%@ Control Language="C#" CodeBehind="top-bar.ascx.cs" Inherits="PageNortaTia.Controles.top_bar" %>
<div class="top-bar">Funeraria Norta Tía · atención las 24 horas · <a href="/contacto.aspx">contacto</a></div>
