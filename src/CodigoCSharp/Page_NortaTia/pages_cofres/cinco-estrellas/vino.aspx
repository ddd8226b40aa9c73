<%@ Page Title="Cofre cinco estrellas vino" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="vino.aspx.cs" Inherits="PageNortaTia.cofres.cinco_estrellas.vino" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:cincoEstrellasColores ID="colores" runat="server" />
<uc:carouselcofres ID="carouselcofres" runat="server" />
</asp:Content>
