<%@ Page Title="Cofres tres estrellas" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="cofres_tres_estrellas.aspx.cs" Inherits="PageNortaTia.cofres.tres_estrellas.index" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:tresEstrellasColores runat="server" />
</asp:Content>
