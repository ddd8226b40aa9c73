<%@ Page Title="Cofre cuatro estrellas blanco" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="blanco.aspx.cs" Inherits="PageNortaTia.cofres.cuatro_estrellas.blanco" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:cuatroEstrellasColores ID="colores" runat="server" />
<uc:carouselcofres ID="carouselcofres" runat="server" />
</asp:Content>
