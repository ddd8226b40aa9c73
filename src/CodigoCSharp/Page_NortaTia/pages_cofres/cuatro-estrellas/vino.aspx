<%@ Page Title="Cofre cuatro estrellas vino" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="vino.aspx.cs" Inherits="PageNortaTia.cofres.cuatro_estrellas.vino" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:cuatroEstrellasColores ID="colores" runat="server" />
<uc:carouselcofres ID="carouselcofres" runat="server" />
</asp:Content>
