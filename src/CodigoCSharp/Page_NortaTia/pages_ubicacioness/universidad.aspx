<%@ Page Title="Sucursal Universidad" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="universidad.aspx.cs" Inherits="PageNortaTia.ubicaciones.universidad" %>
