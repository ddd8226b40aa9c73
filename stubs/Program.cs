// Stand-in for the company's servers, which can't be reached here: the products API ("ApiProductosMagento")
// and the admin API ("ApiAdmin"), with only the calls that PageNortaTia.Operations makes.
// It keeps what it is sent in memory, appends each stored record as one JSON line to journal.jsonl
// and writes each mail to outbox/, both in the folder given as its second argument.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ApiStub
{
    /// <summary>
    /// Listens on the prefix given as the first argument and serves one request at a time, choosing
    /// a handler by the path with repeated slashes collapsed. Contacts, prospects and phones are
    /// kept in memory under ids from one counter, which also numbers the mails written to outbox.
    /// Each stored record is appended to journal.jsonl. Catalogs come from catalogos.json, each
    /// headed by an item with Id "0". An unknown path, catalog or id answers 404 and any other
    /// error 500, with the message as a JSON string.
    /// </summary>
    public static class Program
    {
        static readonly Dictionary<string, JObject> contactos = new Dictionary<string, JObject>();
        static readonly Dictionary<string, JObject> prospectos = new Dictionary<string, JObject>();
        static readonly Dictionary<string, JObject> telefonos = new Dictionary<string, JObject>();
        static JObject catalogos;
        static string carpeta;
        static int ids;

        public static void Main(string[] args)
        {
            carpeta = args[1];
            Directory.CreateDirectory(Path.Combine(carpeta, "outbox"));
            catalogos = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "catalogos.json")));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                string respuesta;
                try
                {
                    respuesta = Atender(ctx.Request);
                }
                catch (Exception e)
                {
                    ctx.Response.StatusCode = e is KeyNotFoundException ? 404 : 500;
                    respuesta = JsonConvert.SerializeObject(e.Message);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(respuesta);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        static string Atender(HttpListenerRequest req)
        {
            string ruta = Regex.Replace(req.Url.AbsolutePath, "/+", "/");
            var q = req.QueryString;
            JObject data = null;
            if (req.HttpMethod == "POST")
                data = (JObject)JObject.Parse(new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd())["data"];

            if (ruta == "/ApiProductosMagento/api/TBL_CONTACTO/SP_SET_INSERT_TBL_CONTACTO_1")
            {
                JObject contacto = new JObject();
                foreach (string k in q.AllKeys)
                    contacto[k] = q[k];
                return JsonConvert.SerializeObject(Guardar("contacto", contacto, contactos));
            }
            if (ruta == "/ApiProductosMagento/api/TBL_CONTACTO_ADICIONALES/F_SET_INSERT_TBL_CONTACTO_ADICIONALES")
            {
                JObject contacto = Buscar(contactos, q["pId_Contacto"], "contacto");
                JArray campos = new JArray();
                foreach (string par in q["pCamposAdicionales"].Split('¬'))
                    campos.Add(new JArray(par.Split('|')));
                contacto["adicionales"] = campos;
                Anotar("adicionales", new JObject { ["pId_Contacto"] = q["pId_Contacto"], ["campos"] = campos, ["pUsuario"] = q["pUsuario"] });
                return JsonConvert.SerializeObject(q["pId_Contacto"]);
            }
            if (ruta == "/ApiProductosMagento/api/EnvioCorreo/EnvioCorreo")
            {
                StringBuilder correo = new StringBuilder();
                correo.Append("To: " + q["p_To"] + "\nFrom: " + q["p_From"] + "\nBcc: " + q["p_Bcc"] + "\nSubject: " + q["p_AsuntoCorreo"] + "\nPlantilla: " + q["p_UrlPlan"] + "\n\n");
                string[] nombres = q["p_NomPar"].Split('|');
                string[] valores = q["p_ValPar"].Split('|');
                for (int i = 0; i < nombres.Length; i++)
                    correo.Append(nombres[i] + " " + (i < valores.Length ? valores[i] : "") + "\n");
                File.WriteAllText(Path.Combine(carpeta, "outbox", (++ids) + ".txt"), correo.ToString());
                return JsonConvert.SerializeObject("Enviado");
            }
            Match cat = Regex.Match(ruta, "^/ApiAdmin/api/Prospecto/Consulta_Catalogos2/([^/]+)/-/(.*)$");
            if (cat.Success)
            {
                JArray items = new JArray(new JObject { ["Id"] = "0", ["Desc"] = "SELECCIONE " + Uri.UnescapeDataString(cat.Groups[2].Value) });
                foreach (JToken item in (JArray)catalogos[cat.Groups[1].Value] ?? throw new KeyNotFoundException("Catálogo inexistente"))
                    items.Add(item);
                return new JObject { ["listaItems"] = items }.ToString();
            }
            if (ruta == "/ApiAdmin/api/Prospecto/Prospecto_Altas" && data != null)
                return Mensajes(Guardar("prospecto", data, prospectos), "Prospecto registrado");
            if (ruta == "/ApiAdmin/api/Prospecto/Prospecto_Telefono_Alta" && data != null)
            {
                Buscar(prospectos, (string)data["Num_Cliente"], "prospecto");
                return Mensajes(Guardar("telefono", data, telefonos), "Teléfono registrado");
            }
            throw new KeyNotFoundException("No existe " + ruta);
        }

        static JObject Buscar(Dictionary<string, JObject> registros, string id, string tipo)
        {
            if (id == null || !registros.ContainsKey(id))
                throw new KeyNotFoundException("No existe el " + tipo + " " + id);
            return registros[id];
        }

        static string Guardar(string tipo, JObject registro, Dictionary<string, JObject> registros)
        {
            string id = (++ids).ToString();
            registros[id] = registro;
            Anotar(tipo, new JObject { ["id"] = id, ["datos"] = registro });
            return id;
        }

        static void Anotar(string tipo, JObject registro)
        {
            registro.AddFirst(new JProperty("tipo", tipo));
            File.AppendAllText(Path.Combine(carpeta, "journal.jsonl"), registro.ToString(Formatting.None) + "\n");
        }

        static string Mensajes(string id, string descripcion)
        {
            return new JObject { ["lMensajes"] = new JArray(new JObject { ["NoMensaje"] = id, ["DescMensaje"] = descripcion }) }.ToString();
        }
    }
}
