<%@ Page Title="Sucursal Lomas Verdes" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="lomas_verdes.aspx.cs" Inherits="PageNortaTia.ubicaciones.lomas_verdes" %>
