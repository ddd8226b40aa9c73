<%@ Page Title="Urna blanca" MasterPageFile="~/urnas_.Master" CodeBehind="blanca.aspx.cs" Inherits="PageNortaTia.urnas.blanca" %>
