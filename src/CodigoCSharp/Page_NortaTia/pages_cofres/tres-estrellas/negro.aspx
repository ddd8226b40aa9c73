<%@ Page Title="Cofre tres estrellas negro" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="negro.aspx.cs" Inherits="PageNortaTia.cofres.tres_estrellas.negro" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:tresEstrellasColores ID="colores" runat="server" />
<uc:carouselcofres ID="carouselcofres" runat="server" />
</asp:Content>
