<%@ Control Language="C#" CodeBehind="floreros.ascx.cs" Inherits="PageNortaTia.Controles.boutique_floral.floreros" %>
<p class="floreros"><a href="/pages_boutique-floral/anturio.aspx">anturio</a> |
<a href="/pages_boutique-floral/belen.aspx">belén</a> |
<a href="/pages_boutique-floral/cala.aspx">cala</a> |
<a href="/pages_boutique-floral/crisantemo.aspx">crisantemo</a> |
<a href="/pages_boutique-floral/cuna_de_moises.aspx">cuna de moisés</a> |
<a href="/pages_boutique-floral/dalia.aspx">dalia</a> |
<a href="/pages_boutique-floral/hortensia.aspx">hortensia</a> |
<a href="/pages_boutique-floral/orquidea.aspx">orquídea</a> |
<a href="/pages_boutique-floral/rosas.aspx">rosas</a> |
<a href="/pages_boutique-floral/violeta_imperial.aspx">violeta imperial</a></p>
