<%@ Page Title="Sucursal Gregorio Méndez" MasterPageFile="~/pages_ubicacioness/ubicaciones.Master" CodeBehind="gregorio_mendez.aspx.cs" Inherits="PageNortaTia.ubicaciones.gregorio_mendez" %>
