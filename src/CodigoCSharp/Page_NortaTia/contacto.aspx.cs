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
                string ds = SaveDatosAdicionales(_data, IdContactoMagento);                
                string IdProspectoBam = SaveProspectoBam(_data);
                SendEmail(_data);
                output = "0|Save";               
            }
            catch (Exception e)
            {
                output = e.Message;
            }

            return output;
        }

        public static string SaveProspectoBam(JsonData _data)
        {
            string resp = Operations.SaveProspectoBam(_data);
            return resp;
        }

        public static string SendEmail(JsonData _data)
        {
            string resp = Operations.SendEmail(_data);
            return resp;
        }

        public static string SaveDatosAdicionales(JsonData _data, string idContacto)
        {
            string resp = Operations.SaveDatosAdicionales(_data, idContacto);
            return resp;
        }

        public static string SaveContacto(JsonData _data)
        {
            string resp = Operations.SaveContacto(_data);
            return resp;
        }

    }
}
