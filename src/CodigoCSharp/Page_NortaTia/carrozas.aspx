<%@ Page Title="Carrozas" MasterPageFile="~/carrozas.Master" CodeBehind="carrozas.aspx.cs" Inherits="PageNortaTia.carrozas" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<p>Carrozas para el traslado con dignidad y respeto.</p>
</asp:Content>
