<%@ Page Title="Sucursal Paseo Montejo" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="paseo_montejo.aspx.cs" Inherits="PageNortaTia.ubicaciones.paseo_montejo" %>
