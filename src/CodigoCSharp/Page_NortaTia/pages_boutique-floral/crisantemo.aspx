<%@ Page Title="Arreglo floral Crisantemo" MasterPageFile="~/_boutique-floral.Master" CodeBehind="crisantemo.aspx.cs" Inherits="PageNortaTia.boutique_floral.crisantemo" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:floreros ID="floreros" runat="server" />
</asp:Content>
