<%@ Page Title="Arreglo floral Hortensia" MasterPageFile="~/_boutique-floral.Master" CodeBehind="hortensia.aspx.cs" Inherits="PageNortaTia.boutique_floral.hortensia" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:floreros ID="floreros" runat="server" />
</asp:Content>
