<%@ Page Title="Cofre tres estrellas vino" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="vino.aspx.cs" Inherits="PageNortaTia.cofres.tres_estrellas.vino" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:tresEstrellasColores ID="colores" runat="server" />
<uc:carouselcofres ID="carouselcofres" runat="server" />
</asp:Content>
