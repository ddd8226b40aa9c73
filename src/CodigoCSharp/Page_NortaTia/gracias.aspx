<%@ Page Title="Gracias" MasterPageFile="~/Site.Master" CodeBehind="gracias.aspx.cs" Inherits="PageNortaTia.gracias" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<p>Gracias por escribirnos; te contactaremos pronto.</p>
</asp:Content>
