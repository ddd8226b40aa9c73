<%@ Page Title="Tu inversión y/o tu homenaje" MasterPageFile="~/Site.Master" CodeBehind="tu-inversion-y-o-tu-homenaje.aspx.cs" Inherits="PageNortaTia.tu_inversion_y_o_tu_homenaje" %>
