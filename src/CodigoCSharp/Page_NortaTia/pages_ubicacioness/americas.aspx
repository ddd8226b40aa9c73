<%@ Page Title="Sucursal Américas" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="americas.aspx.cs" Inherits="PageNortaTia.ubicaciones.americas" %>
