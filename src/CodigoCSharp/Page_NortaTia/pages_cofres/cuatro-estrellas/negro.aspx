<%@ Page Title="Cofre cuatro estrellas negro" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="negro.aspx.cs" Inherits="PageNortaTia.cofres.cuatro_estrellas.negro" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:cuatroEstrellasColores ID="colores" runat="server" />
<uc:carouselcofres ID="carouselcofres" runat="server" />
</asp:Content>
