<%@ Page Title="Sucursal Copilco" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="copilco.aspx.cs" Inherits="PageNortaTia.ubicaciones.copilco" %>
