<%@ Page Title="Cofres y urnas" MasterPageFile="~/cofres_y_urnas.Master" CodeBehind="cofres_y_urnas.aspx.cs" Inherits="PageNortaTia.cofres_y_urnas" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:carouselcofres runat="server" />
<p><a href="/pages_urnas/blanca.aspx">urna blanca</a> |
<a href="/pages_urnas/negra.aspx">urna negra</a></p>
</asp:Content>
