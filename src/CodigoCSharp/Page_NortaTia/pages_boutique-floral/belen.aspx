<%@ Page Title="Arreglo floral Belén" MasterPageFile="~/_boutique-floral.Master" CodeBehind="belen.aspx.cs" Inherits="PageNortaTia.boutique_floral.belen" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:floreros ID="floreros" runat="server" />
</asp:Content>
