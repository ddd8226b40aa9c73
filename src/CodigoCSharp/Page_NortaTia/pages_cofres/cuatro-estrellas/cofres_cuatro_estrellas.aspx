<%@ Page Title="Cofres cuatro estrellas" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="cofres_cuatro_estrellas.aspx.cs" Inherits="PageNortaTia.cofres.cuatro_estrellas.index" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:cuatroEstrellasColores runat="server" />
</asp:Content>
