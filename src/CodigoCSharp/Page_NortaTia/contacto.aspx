<%@ Page Title="Contacto" MasterPageFile="~/Site.Master" CodeBehind="contacto.aspx.cs" Inherits="PageNortaTia.contacto" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<script src="/formulario.js"></script>
<input id="nombre" placeholder="nombre" required /> <input id="telefono" type="tel" placeholder="teléfono" required />
<input id="correo" type="email" placeholder="correo" required />
<textarea id="mensaje" placeholder="mensaje"></textarea>
<button type="button" onclick="enviar('contacto')">Enviar</button> <span id="error"></span>
</asp:Content>
