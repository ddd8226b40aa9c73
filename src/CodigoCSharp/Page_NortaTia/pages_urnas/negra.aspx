<%@ Page Title="Urna negra" MasterPageFile="~/urnas_.Master" CodeBehind="negra.aspx.cs" Inherits="PageNortaTia.urnas.negra" %>
