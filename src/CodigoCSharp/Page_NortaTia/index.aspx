<%@ Page Title="Funeraria Norta Tía" MasterPageFile="~/Site.Master" CodeBehind="index.aspx.cs" Inherits="PageNortaTia.index" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<script src="/formulario.js"></script>
<input id="nombre" placeholder="nombre" required /> <input id="telefono" type="tel" placeholder="teléfono" required />
<input id="correo" type="email" placeholder="correo" required /> <input id="fechaContacto" type="date" required />
<asp:Panel ID="pnlDataHorario" runat="server" />
<asp:Panel ID="pnlComoSeEntero" runat="server" />
<textarea id="mensaje" placeholder="mensaje"></textarea>
<button type="button" onclick="enviar('index')">Enviar</button> <span id="error"></span>
</asp:Content>
