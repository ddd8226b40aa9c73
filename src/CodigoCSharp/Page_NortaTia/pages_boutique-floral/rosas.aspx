<%@ Page Title="Arreglo floral Rosas" MasterPageFile="~/_boutique-floral.Master" CodeBehind="rosas.aspx.cs" Inherits="PageNortaTia.boutique_floral.rosas" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:floreros ID="floreros" runat="server" />
</asp:Content>
