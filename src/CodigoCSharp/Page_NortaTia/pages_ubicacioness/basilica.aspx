<%@ Page Title="Sucursal Basílica" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="basilica.aspx.cs" Inherits="PageNortaTia.ubicaciones.basilica" %>
