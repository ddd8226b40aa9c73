<%@ Page Title="Cofre tres estrellas plata" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="plata.aspx.cs" Inherits="PageNortaTia.cofres.tres_estrellas.plata" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:tresEstrellasColores ID="colores" runat="server" />
<uc:carouselcofres ID="carouselcofres" runat="server" />
</asp:Content>
