<%@ Page Title="Arreglo floral Anturio" MasterPageFile="~/_boutique-floral.Master" CodeBehind="anturio.aspx.cs" Inherits="PageNortaTia.boutique_floral.anturio" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:floreros ID="floreros" runat="server" />
</asp:Content>
