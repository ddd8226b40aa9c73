<%@ Page Title="Cofres cinco estrellas" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="cofres_cinco_estrellas.aspx.cs" Inherits="PageNortaTia.cofres.cinco_estrellas.index" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:cincoEstrellasColores runat="server" />
</asp:Content>
