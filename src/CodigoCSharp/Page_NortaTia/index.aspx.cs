using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PageNortaTia
{
    public partial class index : System.Web.UI.Page
    {
        protected Panel pnlDataHorario;
        protected Panel pnlComoSenetero;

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
                string telefs = saveTelefonos(_data, IdProspectoBam);
                SendEmail(_data);
                output = "0|Save";               
            }
            catch (Exception e)
            {
                output = e.Message;
            }

            return output;
        }

        public static string saveTelefonos(JsonData _data, string IdProspectoBam)
        {
            string resp = Operations.saveTelefonos(_data, IdProspectoBam);
            return resp;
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

        protected void Page_Load(object sender, EventArgs e)
        {
            // Get items form BAM and Fill horario and como Enteraste Combo
            try
            {
               GetHorario();
               GetComoSeentero();
            }
            catch (Exception)
            {
            }
        }

        private void GetHorario()
        {
            string _Cats = Operations.GetCat("887", "Horario");
            int cont = 0;
            JObject objJson = JObject.Parse(_Cats);
            IList<listaItems> itemsHorario = JsonConvert.DeserializeObject<IList<listaItems>>(objJson["listaItems"].ToString());

            pnlDataHorario.Controls.Add(new LiteralControl("<select id='horaContacto' class='custom-select border-top-0 border-right-0 border-left-0 rounded-0'  name='horaContacto' required>"));
            foreach (listaItems p in itemsHorario)
            {
                if (cont == 0)
                {
                    pnlDataHorario.Controls.Add(new LiteralControl("<option selected disabled value = " + p.Id + ">" + p.Desc.ToLower().Substring(11) + "</option>"));
                }
                else
                {
                    pnlDataHorario.Controls.Add(new LiteralControl("<option value = " + p.Id + ">" + p.Desc.ToLower() + "</option>"));
                }
                cont++;
            }
            pnlDataHorario.Controls.Add(new LiteralControl("</select>"));
        }

        private void GetComoSeentero()
        {
            string _Cats = Operations.GetCat("1370", "¿Cómo te enteraste?");
            int cont = 0;
            JObject objJson = JObject.Parse(_Cats);
            IList<listaItems> itemsHorario = JsonConvert.DeserializeObject<IList<listaItems>>(objJson["listaItems"].ToString());

            pnlComoSenetero.Controls.Add(new LiteralControl("<select id='inputState' class='custom-select border-top-0 border-right-0 border-left-0 rounded-0' name='inputState' required>"));
            foreach (listaItems p in itemsHorario)
            {
                if (cont == 0)
                {
                    pnlComoSenetero.Controls.Add(new LiteralControl("<option selected disabled value = " + p.Id + ">" + p.Desc.ToLower().Substring(11) + "</option>"));
                }
                else
                {
                    pnlComoSenetero.Controls.Add(new LiteralControl("<option value = " + p.Id + ">" + p.Desc.ToLower() + "</option>"));
                }
                cont++;
            }
            pnlComoSenetero.Controls.Add(new LiteralControl("</select>"));           
        }
    }
}
