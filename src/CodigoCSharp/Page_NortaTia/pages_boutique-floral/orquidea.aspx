<%@ Page Title="Arreglo floral Orquídea" MasterPageFile="~/_boutique-floral.Master" CodeBehind="orquidea.aspx.cs" Inherits="PageNortaTia.boutique_floral.orquidea" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:floreros ID="floreros" runat="server" />
</asp:Content>
