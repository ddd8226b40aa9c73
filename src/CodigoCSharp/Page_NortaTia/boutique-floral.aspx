<%@ Page Title="Boutique floral" MasterPageFile="~/_boutique-floral.Master" CodeBehind="boutique-floral.aspx.cs" Inherits="PageNortaTia.boutique__floral" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:floreros runat="server" />
</asp:Content>
