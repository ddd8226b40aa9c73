<%@ Page Title="Arreglo floral Cuna de Moisés" MasterPageFile="~/_boutique-floral.Master" CodeBehind="cuna_de_moises.aspx.cs" Inherits="PageNortaTia.boutique_floral.cuna_de_moises" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<uc:floreros ID="floreros" runat="server" />
</asp:Content>
