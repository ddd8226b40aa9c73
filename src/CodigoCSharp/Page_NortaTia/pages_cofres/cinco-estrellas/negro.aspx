<%@ Page Title="Cofre cinco estrellas negro" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="negro.aspx.cs" Inherits="PageNortaTia.cofres.cinco_estrellas.negro" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:cincoEstrellasColores ID="colores" runat="server" />
<uc:carouselcofres ID="carouselcofres" runat="server" />
</asp:Content>
