/*
 * Sends a form submission to two HTTP APIs and reads catalog lists from one of them. SaveContacto
 * creates a contact through the UrlApiMagento base and returns its id, which SaveDatosAdicionales
 * needs. SaveProspectoBam posts JSON to the UrlApiEvtato base, and the NoMensaje it returns feeds
 * saveTelefonos. SendEmail asks the first API to fill a mail template. Every call goes through the
 * synchronous GET or POST helpers and throws on HTTP errors or unexpected replies, while effects
 * of earlier calls stay in place. The shared state is the two base URLs, read from configuration
 * with fallbacks, and the fixed user name.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PageNortaTia
{
    public static class Operations
    {
        /// <summary>
        /// Read once, when the class is first used; if the UrlApiMagento app setting is absent, the
        /// built-in base is used. Endpoint paths are appended directly, so the value must end with
        /// a slash.
        /// </summary>
        public static string UrlApiMagento = System.Configuration.ConfigurationManager.AppSettings["UrlApiMagento"] ?? "http://products.example/ApiProductosMagento/api/";
        /// <summary>
        /// Same fallback rule for the UrlApiEvtato setting. GetCat and SaveProspectoBam append
        /// their paths without a leading slash.
        /// </summary>
        public static string UrlApiEvtato = System.Configuration.ConfigurationManager.AppSettings["UrlApiEvtato"] ?? "http://admin.example/ApiAdmin/api/";
        /// <summary>
        /// Sent as the acting user by SaveContacto (C_USUARIO), SaveDatosAdicionales (pUsuario) and
        /// SaveProspectoBam (Usuario_Alta).
        /// </summary>
        public static string user = "WEB_SITE";

        /// <summary>
        /// Asks the UrlApiMagento mail endpoint to fill a template and send it to the submitter's
        /// address, and returns the raw response text.
        /// </summary>
        public static string SendEmail(JsonData _data)
        {
            string p_UrlPlan = "htm_ContactoGeneralUsuario_Cp.html";
            string p_Bcc = string.Empty;
            // Names and values are paired by position after splitting on '|'. There are eleven of
            // each, so NOMBRE gets nombre, COMENTARIOS gets _mensaje, CP gets '0', and fields with
            // no data get '--'. A new field must go at the same index in both strings.
            string p_NomPar = "[NOMBRE]|[EMAIL]|[TELEFONO]|[ESTADO]|[LOCALIDAD]|[COMENTARIOS]|[FECHA]|[HORA]|[MODULO]|[CP]|[ALCADIA/MUNPIO]";
            // Date and time come from the server clock at send time; ToShortTimeString follows the
            // server's current culture.
            string p_ValPar = _data.nombre + "|" + _data.correo + "|" + _data.telefono + "|--|--|" + _data._mensaje + "|" + DateTime.Now.ToString("dd/MM/yyyy") + "|" + DateTime.Now.ToShortTimeString() + "|--|0|--";
            string p_From = "portal@mailer.example";
            string p_AsuntoCorreo = "Enviado desde site.example/ - Page :.";
            // The recipient and the value list go through Escape, so spaces, '|' and '&' in user
            // data arrive as one parameter each.
            string UrlEndpoint = UrlApiMagento + "EnvioCorreo/EnvioCorreo?p_UrlPlan=" + p_UrlPlan + "&p_To=" + Escape(_data.correo) + "&p_From=" + p_From + "&p_Bcc=" + p_Bcc + "&p_AsuntoCorreo=" + p_AsuntoCorreo + "&p_NomPar=" + p_NomPar + "&p_ValPar=" + Escape(p_ValPar);
            return GET(UrlEndpoint);
        }

        /// <summary>
        /// Stores the date, time and how-heard answers against the id that SaveContacto returned,
        /// so it must run after that call.
        /// </summary>
        public static string SaveDatosAdicionales(JsonData _data, string idContacto)
        {
            // Packs id|value pairs joined by '¬', shaped as
            // '28|<yyyyMMdd>¬29|<horaContacto>¬30|<comoEnteraste>'. The date is parsed by
            // Convert.ToDateTime in the server culture, so an unparseable fechaContacto throws
            // FormatException before any request is sent.
            string camposExtra = "28|" + Convert.ToDateTime(_data.fechaContacto).ToString("yyyyMMdd") + "¬29|" + _data.horaContacto + "¬30|" + _data.comoEnteraste;
            string _UrlSaveDataExtra = UrlApiMagento + "TBL_CONTACTO_ADICIONALES/F_SET_INSERT_TBL_CONTACTO_ADICIONALES?pId_Contacto=" + idContacto + "&pCamposAdicionales=" + Escape(camposExtra) + "&pUsuario=" + user;
            return GET(_UrlSaveDataExtra);
        }

        /// <summary>
        /// Creates the contact with every field in the query string and returns its new id. nombre
        /// and _mensaje are upper-cased first, so a null in either one throws
        /// NullReferenceException.
        /// </summary>
        public static string SaveContacto(JsonData _data)
        {
            string _UrlGetContactoMagento = UrlApiMagento + "TBL_CONTACTO/SP_SET_INSERT_TBL_CONTACTO_1?ID_SITIO=39&ID_EMPRESA=102&C_NOMBRE=" + Escape(_data.nombre.ToUpper()) + "&C_APEPAT=--&C_APEMAT=--&C_MAIL=" + Escape(_data.correo) + "&C_CODPOS=0&C_USUARIO=" + user + "&C_ESTADO=--&C_CVE_ESTADO=0&C_FECHANAC=0&C_ENVIO_NOT=0&C_TELEFONO=" + Escape(_data.telefono) + "&C_RFC=0&C_HOM=0&Texto=" + Escape(_data._mensaje.ToUpper()) + "&ID_CONTACTO=0";
            string _idContactoMagento = GET(_UrlGetContactoMagento);
            // Strips the first and last character of the reply, so a quoted "4521" becomes 4521.
            // The value then round-trips through int, so only a plain integer passes. A reply
            // shorter than two characters throws ArgumentOutOfRangeException, and non-numeric text
            // throws FormatException.
            return Convert.ToInt32(_idContactoMagento.Substring(1, _idContactoMagento.Length - 2)).ToString();
        }
        
        /// <summary>
        /// Fetches catalog idCat with optini as the last path segment and returns the raw JSON;
        /// index reads its listaItems array.
        /// </summary>
        public static string GetCat(string idCat, string optini)
        {
            return GET(UrlApiEvtato + "Prospecto/Consulta_Catalogos2/" + idCat + "/-/" + optini);
        }

        /// <summary>
        /// Registers the submitter as a prospect by POSTing JSON and returns the first NoMensaje of
        /// the reply, which index passes to saveTelefonos as the prospect id.
        /// </summary>
        public static string SaveProspectoBam(JsonData _data)
        {
            // Splits on single spaces, so consecutive spaces produce empty words that count toward
            // the cases below.
            string[] nombres = _data.nombre.Split(' ');
            string nombre = string.Empty;
            string apepat = string.Empty;
            string apemat = string.Empty;
            // When telefono has fewer than two characters, Substring throws
            // ArgumentOutOfRangeException here, before any request.
            string lada = _data.telefono.Substring(0, 2);
            string tel = _data.telefono.Substring(2);

            // With one word no case matches and all three name parts stay empty; NombreCompleto
            // still carries the full text.
            if (nombres.Length == 2)
            {
                apepat = nombres[1];
                nombre = nombres[0];
            }
            // Three words 'A B C' give Nombres A, Apellido_Materno B and Apellido_Paterno C.
            if (nombres.Length == 3)
            {
                apepat = nombres[2];
                apemat = nombres[1];
                nombre = nombres[0];
            }
            // With four or more words, such as 'A B C D', the last word is Apellido_Paterno (D)
            // and the one before it is Apellido_Materno (C). The remaining words join with
            // trailing spaces into Nombres ('A B ').
            if(nombres.Length > 3)
            {
                apepat = nombres[nombres.Length - 1];
                apemat = nombres[nombres.Length - 2];
                for (int i = 0; i < nombres.Length - 2; i++)
                    nombre = nombre + nombres[i] + " ";
            }
            
            // JsonConvert.ToString with a single-quote delimiter quotes and escapes each user
            // value, so quotes or backslashes in the input stay inside their string.
            string json = "{'data':{'Apellido_Paterno':" + JsonConvert.ToString(apepat, '\'') + ",'Apellido_Materno':" + JsonConvert.ToString(apemat, '\'') + ",'Nombres':" + JsonConvert.ToString(nombre, '\'') + ",'Correo_Electronico':" + JsonConvert.ToString(_data.correo, '\'') + ",'Correo_Electronico_adicional':'','Usuario_Alta':'" + user + "','ClaveOrigen':'ME','ComoSeEntero':" + JsonConvert.ToString(_data.comoEnterasteId, '\'') + ",'NombreCompleto':" + JsonConvert.ToString(_data.nombre, '\'') + "}}";
            string _UrlProspecto = UrlApiEvtato + "Prospecto/Prospecto_Altas";
            string result = POST(_UrlProspecto, json);
            // JObject.Parse throws if the reply is not a JSON object. A reply without lMensajes
            // makes the indexer return null and the ToString call throw, and an empty array throws
            // on [0].
            JObject objJson = JObject.Parse(result);
            IList<lMensajes> resultProspecto = JsonConvert.DeserializeObject<IList<lMensajes>>(objJson["lMensajes"].ToString());
            return resultProspecto[0].NoMensaje;
        }

        /// <summary>
        /// Adds the phone for the prospect id from SaveProspectoBam. IdProspectoBam is written
        /// unquoted as Num_Cliente, so it has to be numeric text for the body to be valid JSON.
        /// </summary>
        public static string saveTelefonos(JsonData _data, string IdProspectoBam)
        {
            string urlProspectoTelefono = UrlApiEvtato + "/Prospecto/Prospecto_Telefono_Alta";
            // The first two characters become Clave_Lada and the rest become Telefono, so '551234'
            // gives 55 and 1234. Digits keeps both to plain digit runs because they are written as
            // bare JSON numbers. Fecha_Contactacion is likewise a bare yyyyMMdd number.
            string jsonTelefono = "{'data':{'Num_Cliente':" + IdProspectoBam + ",'Num_Servicio':0,'Num_Sustituto':0,'Tipo_Cliente':'02','Clave_Lada':" + Digits(_data.telefono.Substring(0, 2)) + ",'Telefono':" + Digits(_data.telefono.Substring(2)) + ",'Extension':0,'Tipo_Entidad':'03','Horario_Contactacion':" + JsonConvert.ToString(_data.IdhoraContacto, '\'') + ",'Fecha_Contactacion':" + Convert.ToDateTime(_data.fechaContacto).ToString("yyyyMMdd") + "}}";
            string jsonTelefonoResult = POST(urlProspectoTelefono, jsonTelefono);
            JObject objJsonTelefono = JObject.Parse(jsonTelefonoResult);
            IList<lMensajes> resultTelefono = JsonConvert.DeserializeObject<IList<lMensajes>>(objJsonTelefono["lMensajes"].ToString());
            return resultTelefono[0].NoMensaje;
        }

        /// <summary>
        /// Throws FormatException on null, on empty or on any character outside ASCII 0-9;
        /// otherwise it returns the input unchanged.
        /// </summary>
        private static string Digits(string value)
        {
            if (string.IsNullOrEmpty(value))
                throw new FormatException("Teléfono inválido");
            foreach (char c in value)
            {
                if (c < '0' || c > '9')
                    throw new FormatException("Teléfono inválido");
            }
            return value;
        }

        /// <summary>
        /// Percent-encodes a query value, so 'a b&amp;c' becomes 'a%20b%26c'. Null or empty input
        /// becomes an empty string instead of throwing.
        /// </summary>
        private static string Escape(string value)
        {
            return string.IsNullOrEmpty(value) ? string.Empty : Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Sends postData as UTF-8 JSON and returns the whole response body. ContentLength is the
        /// byte count rather than the character count, so 'é' counts as two. An HTTP error status
        /// makes GetResponse throw WebException.
        /// </summary>
        private static string POST(string url, string postData)
        {
            string responseData = string.Empty;
            WebRequest request = WebRequest.Create(url);
            request.Method = "POST";
            byte[] byteArray = Encoding.UTF8.GetBytes(postData);
            request.ContentType = "application/json";
            request.ContentLength = byteArray.Length;
            Stream dataStream = request.GetRequestStream();
            dataStream.Write(byteArray, 0, byteArray.Length);
            // The whole body is written and the stream closed before GetResponse sends the request
            // and waits for the reply.
            dataStream.Close();
            WebResponse response = request.GetResponse();
            using (dataStream = response.GetResponseStream()){
                StreamReader reader = new StreamReader(dataStream);
                responseData = reader.ReadToEnd();
            }
            response.Close();
            return responseData;
        }

        /// <summary>
        /// Issues a GET, lets the handler undo gzip or deflate encoding, and returns the body as
        /// text; an HTTP error status makes GetResponse throw WebException.
        /// </summary>
        private static string GET(string Url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "GET";
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            WebResponse response = request.GetResponse();
            string Out = string.Empty;
            using (Stream stream = response.GetResponseStream())
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    Out = reader.ReadToEnd();
                }
            }
            return Out;
        }

    }
}
