using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace PageNortaTia.Tests
{
    // Runs against the site and the stand-in APIs that "./run.sh test" starts, and reads what the stand-in recorded.
    public class SitioTests
    {
        /// <summary>
        /// Must hold the repository root; if the variable is unset this is null and every
        /// Path.Combine on it throws ArgumentNullException.
        /// </summary>
        static readonly string raiz = Environment.GetEnvironmentVariable("NORTATIA_RAIZ");
        static readonly string sitio = "http://127.0.0.1:8080";
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromMinutes(3) };

        [Fact]
        public async Task CadaPaginaSeAlcanzaDesdeElInicioConSuBarraYSuMenu()
        {
            // Breadth-first crawl: vistas holds every path already queued, so each page or script
            // is fetched once even when many pages link to it.
            Queue<string> pendientes = new Queue<string>(new[] { "/" });
            HashSet<string> vistas = new HashSet<string> { "/" };
            while (pendientes.Count > 0)
            {
                string ruta = pendientes.Dequeue();
                HttpResponseMessage resp = await http.GetAsync(sitio + ruta);
                string html = await resp.Content.ReadAsStringAsync();
                // && binds tighter than ||, so every response must be 200, and every page that is
                // not a .js must also contain both the top bar and the header.
                Assert.True(resp.StatusCode == HttpStatusCode.OK && (ruta.EndsWith(".js") || html.Contains("class=\"top-bar\"") && html.Contains("class=\"header\"")), ruta);
                // Only quoted absolute links ending in .aspx or .js are followed; relative links
                // and other file types are ignored.
                foreach (Match m in Regex.Matches(html, "[\"'](/[^\"']+\\.(aspx|js))[\"']"))
                    if (vistas.Add(m.Groups[1].Value))
                        pendientes.Enqueue(m.Groups[1].Value);
            }
            string carpeta = Path.Combine(raiz, "src", "CodigoCSharp", "Page_NortaTia");
            foreach (string vista in Directory.GetFiles(carpeta, "*.aspx", SearchOption.AllDirectories))
                Assert.Contains("/" + Path.GetRelativePath(carpeta, vista), vistas);
        }

        [Fact]
        public async Task ElInicioLlenaLosSelectsConLosCatalogos()
        {
            string html = await http.GetStringAsync(sitio + "/index.aspx");
            JsonNode catalogos = JsonNode.Parse(File.ReadAllText(Path.Combine(raiz, "stubs", "catalogos.json")));
            // Expected markup: a selected, disabled placeholder option with value 0, then every
            // item of that catalog in file order with its Desc lowercased. It is regex-escaped so
            // it must match literally, while the select tag may carry any further attributes.
            foreach (var (select, idCat, placeholder) in new[] { ("horaContacto", "887", "horario"), ("inputState", "1370", "¿cómo te enteraste") })
            {
                string esperado = "<option selected disabled value = 0>" + placeholder + "</option>";
                foreach (JsonNode item in catalogos[idCat].AsArray())
                    esperado += "<option value = " + item["Id"] + ">" + item["Desc"].ToString().ToLower() + "</option>";
                Assert.Matches("<select id='" + select + "'[^>]*>" + Regex.Escape(esperado) + "</select>", html);
            }
        }

        [Fact]
        public async Task ElFormularioDelInicioGuardaContactoProspectoTelefonoYCorreo()
        {
            string correo = Guid.NewGuid().ToString("N") + "@correo.mx";
            // "0|Save" is the reply the page gives on success.
            Assert.Equal("0|Save", await Enviar("index", Visitante("Ana López", "5512345678", correo)));
            JsonNode contacto = Buscar("contacto", r => r["datos"]["C_MAIL"], correo);
            Assert.Equal("ANA LÓPEZ", (string)contacto["datos"]["C_NOMBRE"]);
            // The extra fields arrive as id|value pairs; the form date "2026-12-20" is expected as
            // 20261220, next to the hour and source texts.
            Assert.Equal("[[\"28\",\"20261220\"],[\"29\",\"tarde\"],[\"30\",\"internet\"]]", Buscar("adicionales", r => r["pId_Contacto"], (string)contacto["id"])["campos"].ToJsonString());
            JsonNode prospecto = Buscar("prospecto", r => r["datos"]["Correo_Electronico"], correo);
            Assert.Equal(("Ana", "López", "1"), ((string)prospecto["datos"]["Nombres"], (string)prospecto["datos"]["Apellido_Paterno"], (string)prospecto["datos"]["ComoSeEntero"]));
            // The phone record points at the prospect through Num_Cliente, which holds the id the
            // stub returned for the prospect.
            JsonNode telefono = Buscar("telefono", r => r["datos"]["Num_Cliente"], (string)prospecto["id"])["datos"];
            // The ten digits "5512345678" are expected split into area code "55" and number
            // "12345678", with the hour id "3" from the form.
            Assert.Equal("55 12345678 3 20261220", telefono["Clave_Lada"] + " " + telefono["Telefono"] + " " + telefono["Horario_Contactacion"] + " " + telefono["Fecha_Contactacion"]);
            Assert.Contains("[NOMBRE] Ana López\n", Correo(correo));
        }

        [Fact]
        public async Task ElFormularioDeContactoGuardaContactoProspectoYCorreoSinTelefono()
        {
            string correo = Guid.NewGuid().ToString("N") + "@correo.mx";
            Assert.Equal("0|Save", await Enviar("contacto", new { nombre = "Luis Gómez", telefono = "5587654321", correo, _mensaje = "Informes" }));
            Assert.NotNull(Buscar("contacto", r => r["datos"]["C_MAIL"], correo));
            JsonNode prospecto = Buscar("prospecto", r => r["datos"]["Correo_Electronico"], correo);
            // Buscar uses Last, which throws InvalidOperationException when nothing matches, so
            // this asserts that no phone record exists for this prospect.
            Assert.Throws<InvalidOperationException>(() => Buscar("telefono", r => r["datos"]["Num_Cliente"], (string)prospecto["id"]));
            Assert.Contains("[COMENTARIOS] Informes\n", Correo(correo));
        }

        [Theory]
        [InlineData("Ana María López", "Ana", "María", "López")]
        [InlineData("Ana María José López Pérez", "Ana María José ", "López", "Pérez")]
        public async Task ElNombreSeDivideEnNombresYApellidos(string nombre, string nombres, string materno, string paterno)
        {
            string correo = Guid.NewGuid().ToString("N") + "@correo.mx";
            Assert.Equal("0|Save", await Enviar("contacto", new { nombre, telefono = "5587654321", correo, _mensaje = "Informes" }));
            JsonNode datos = Buscar("prospecto", r => r["datos"]["Correo_Electronico"], correo)["datos"];
            Assert.Equal((nombres, materno, paterno), ((string)datos["Nombres"], (string)datos["Apellido_Materno"], (string)datos["Apellido_Paterno"]));
        }

        [Fact]
        public async Task UnTelefonoConLetrasEsInvalidoEnElInicio()
        {
            Assert.Equal("Teléfono inválido", await Enviar("index", Visitante("Ana López", "55abc45678", Guid.NewGuid().ToString("N") + "@correo.mx")));
        }

        static object Visitante(string nombre, string telefono, string correo)
        {
            return new { nombre, telefono, correo, fechaContacto = "2026-12-20", horaContacto = "tarde", IdhoraContacto = "3", comoEnteraste = "internet", comoEnterasteId = "1", _mensaje = "Quiero informes" };
        }

        static async Task<string> Enviar(string pagina, object data)
        {
            // The form data is serialized twice: the body is an object whose single json property
            // holds the data as a string. The page's answer is read from the "d" property that
            // wraps it.
            string cuerpo = JsonSerializer.Serialize(new { json = JsonSerializer.Serialize(data) });
            HttpResponseMessage resp = await http.PostAsync(sitio + "/" + pagina + ".aspx/Send", new StringContent(cuerpo, Encoding.UTF8, "application/json"));
            return (string)JsonNode.Parse(await resp.Content.ReadAsStringAsync())["d"];
        }

        static JsonNode Buscar(string tipo, Func<JsonNode, JsonNode> clave, string valor)
        {
            // The whole journal is re-read on each call; since records are only appended, Last
            // gives the newest match. The ?. lets records lacking the key be skipped instead of
            // throwing.
            return File.ReadLines(Path.Combine(raiz, ".run", "api", "journal.jsonl")).Select(l => JsonNode.Parse(l))
                .Last(r => (string)r["tipo"] == tipo && clave(r)?.ToString() == valor);
        }

        static string Correo(string para)
        {
            // Single throws if no mail, or more than one, is addressed to this recipient; the GUID
            // address makes exactly one expected.
            return Directory.GetFiles(Path.Combine(raiz, ".run", "api", "outbox")).Select(File.ReadAllText).Single(c => c.StartsWith("To: " + para + "\n"));
        }
    }
}
