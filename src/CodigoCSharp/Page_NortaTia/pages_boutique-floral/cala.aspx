<%@ Page Title="Arreglo floral Cala" MasterPageFile="~/_boutique-floral.Master" CodeBehind="cala.aspx.cs" Inherits="PageNortaTia.boutique_floral.cala" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:floreros ID="floreros" runat="server" />
</asp:Content>
