// Sends the contact form of index.aspx and contacto.aspx to the page method Send of the page.
function enviar(pagina) {
    var valor = function (id) { var e = document.getElementById(id); return e ? e.value : undefined; };
    var texto = function (id) { var e = document.getElementById(id); return e ? e.options[e.selectedIndex].text : undefined; };
    if (!document.forms[0].reportValidity()) return;
    var data = {
        nombre: valor('nombre'), telefono: valor('telefono'), correo: valor('correo'), fechaContacto: valor('fechaContacto'),
        horaContacto: texto('horaContacto'), IdhoraContacto: valor('horaContacto'),
        comoEnteraste: texto('inputState'), comoEnterasteId: valor('inputState'), _mensaje: valor('mensaje')
    };
    var xhr = new XMLHttpRequest();
    xhr.open('POST', pagina + '.aspx/Send');
    xhr.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    xhr.onload = function () {
        var d = JSON.parse(xhr.responseText).d;
        if (d === '0|Save') location.href = '/gracias.aspx';
        else document.getElementById('error').textContent = d;
    };
    xhr.send(JSON.stringify({ json: JSON.stringify(data) }));
}
