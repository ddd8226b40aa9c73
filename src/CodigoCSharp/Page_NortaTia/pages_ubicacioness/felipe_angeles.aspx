<%@ Page Title="Sucursal Felipe Ángeles" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="felipe_angeles.aspx.cs" Inherits="PageNortaTia.ubicaciones.felipe_angeles" %>
