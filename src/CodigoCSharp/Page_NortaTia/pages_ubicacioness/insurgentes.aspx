<%@ Page Title="Sucursal Insurgentes" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="insurgentes.aspx.cs" Inherits="PageNortaTia.ubicaciones.insurgentes" %>
