<%@ Page Title="Cofre cinco estrellas blanco" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="blanco.aspx.cs" Inherits="PageNortaTia.cofres.cinco_estrellas.blanco" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:cincoEstrellasColores ID="colores" runat="server" />
<uc:carouselcofres ID="carouselcofres" runat="server" />
</asp:Content>
