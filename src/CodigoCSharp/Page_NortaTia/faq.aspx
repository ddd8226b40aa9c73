<%@ Page Title="Preguntas frecuentes" MasterPageFile="~/Site.Master" CodeBehind="faq.aspx.cs" Inherits="PageNortaTia.faq" %>
