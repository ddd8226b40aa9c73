<%@ Page Title="Cofre cinco estrellas plata" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="plata.aspx.cs" Inherits="PageNortaTia.cofres.cinco_estrellas.plata" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:cincoEstrellasColores ID="colores" runat="server" />
<uc:carouselcofres ID="carouselcofres" runat="server" />
</asp:Content>
