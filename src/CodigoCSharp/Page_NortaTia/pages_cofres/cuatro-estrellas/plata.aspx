<%@ Page Title="Cofre cuatro estrellas plata" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="plata.aspx.cs" Inherits="PageNortaTia.cofres.cuatro_estrellas.plata" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:cuatroEstrellasColores ID="colores" runat="server" />
<uc:carouselcofres ID="carouselcofres" runat="server" />
</asp:Content>
