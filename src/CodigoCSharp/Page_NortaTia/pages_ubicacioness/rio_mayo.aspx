<%@ Page Title="Sucursal Río Mayo" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="rio_mayo.aspx.cs" Inherits="PageNortaTia.ubicaciones.rio_mayo" %>
