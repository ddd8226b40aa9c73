<%@ Page Title="Sucursal Interlomas" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="interlomas.aspx.cs" Inherits="PageNortaTia.ubicaciones.interlomas" %>
