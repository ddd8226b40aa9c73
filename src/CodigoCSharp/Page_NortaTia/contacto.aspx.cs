/*
 * Handles a form submission through the static page method Send. Send deserializes the JSON into
 * JsonData, saves the contact, saves its extra fields under the returned id, registers the
 * prospect and sends the mail, then returns '0|Save'. No phone record is saved on this path.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PageNortaTia
{
    public partial class contacto : System.Web.UI.Page
    {
        [System.Web.Services.WebMethod]
        public static string Send(string json)
        {
            string output = string.Empty;
            JsonData _data = null;
            try
            {
                _data = JsonConvert.DeserializeObject<JsonData>(json);
                string IdContactoMagento = SaveContacto(_data);
                SaveDatosAdicionales(_data, IdContactoMagento);                
                SaveProspectoBam(_data);
                SendEmail(_data);
                output = "0|Save";               
            }
            catch (Exception e)
            {
                // Any exception, including malformed or null JSON, returns its message instead;
                // saves already made are not undone.
                output = e.Message;
            }

            return output;
        }

        /// <summary>
        /// This wrapper and the ones below forward straight to Operations.
        /// </summary>
        public static string SaveProspectoBam(JsonData _data)
        {
            return Operations.SaveProspectoBam(_data);
        }

        public static string SendEmail(JsonData _data)
        {
            return Operations.SendEmail(_data);
        }

        public static string SaveDatosAdicionales(JsonData _data, string idContacto)
        {
            return Operations.SaveDatosAdicionales(_data, idContacto);
        }

        public static string SaveContacto(JsonData _data)
        {
            return Operations.SaveContacto(_data);
        }

    }
}
