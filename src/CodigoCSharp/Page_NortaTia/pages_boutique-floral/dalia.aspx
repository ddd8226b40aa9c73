<%@ Page Title="Arreglo floral Dalia" MasterPageFile="~/_boutique-floral.Master" CodeBehind="dalia.aspx.cs" Inherits="PageNortaTia.boutique_floral.dalia" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:floreros ID="floreros" runat="server" />
</asp:Content>
