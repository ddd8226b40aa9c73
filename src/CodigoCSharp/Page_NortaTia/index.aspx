<%@ Page Title="Funeraria Norta Tía" MasterPageFile="~/Site.Master" CodeBehind="index.aspx.cs" Inherits="PageNortaTia.index" %>
<asp:Content ContentPlaceHolderID="_content" runat="server">
<asp:Panel ID="pnlDataHorario" runat="server" />
<asp:Panel ID="pnlComoSenetero" runat="server" />
</asp:Content>
