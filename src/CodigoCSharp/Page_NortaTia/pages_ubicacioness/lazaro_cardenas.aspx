<%@ Page Title="Sucursal Lázaro Cárdenas" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="lazaro_cardenas.aspx.cs" Inherits="PageNortaTia.ubicaciones.lazaro_cardenas" %>
