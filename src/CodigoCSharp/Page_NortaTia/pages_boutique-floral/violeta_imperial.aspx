<%@ Page Title="Arreglo floral Violeta imperial" MasterPageFile="~/_boutique-floral.Master" CodeBehind="violeta_imperial.aspx.cs" Inherits="PageNortaTia.boutique_floral.violeta_imperial" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:floreros ID="floreros" runat="server" />
</asp:Content>
