<%@ Page Title="Sucursal Patria" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="patria.aspx.cs" Inherits="PageNortaTia.ubicaciones.patria" %>
