<%@ Page Title="Cofre tres estrellas blanco" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="blanco.aspx.cs" Inherits="PageNortaTia.cofres.tres_estrellas.blanco" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:tresEstrellasColores ID="colores" runat="server" />
<uc:carouselcofres ID="carouselcofres" runat="server" />
</asp:Content>
