/*
 * Renders two dropdowns and handles a form submission. Page_Load fills pnlDataHorario and
 * pnlComoSeEntero with select markup built from two catalogs fetched through Operations.GetCat.
 * Send, a static page method, runs the save chain in a fixed order: contact, its extra fields,
 * prospect, the prospect's phone, then the notification mail. Each id a step returns feeds the
 * next step that needs it. A failure at any step ends the chain and returns the exception text
 * instead of '0|Save', and earlier saves remain.
 */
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
        /// <summary>
        /// These panels receive the generated select markup as LiteralControls during Page_Load.
        /// </summary>
        protected Panel pnlDataHorario;
        protected Panel pnlComoSeEntero;

        /// <summary>
        /// Exposed to client script as a page method; the json text is deserialized into JsonData,
        /// whose property names are the expected keys.
        /// </summary>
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
                // The prospect's NoMensaje becomes the value saveTelefonos sends as Num_Cliente,
                // so these two calls must stay in this order.
                string IdProspectoBam = SaveProspectoBam(_data);
                saveTelefonos(_data, IdProspectoBam);
                SendEmail(_data);
                output = "0|Save";               
            }
            catch (Exception e)
            {
                // The exception message takes the place of '0|Save', and steps that already
                // finished are not rolled back.
                output = e.Message;
            }

            return output;
        }

        /// <summary>
        /// This wrapper and the ones below forward straight to Operations.
        /// </summary>
        public static string saveTelefonos(JsonData _data, string IdProspectoBam)
        {
            return Operations.saveTelefonos(_data, IdProspectoBam);
        }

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

        /// <summary>
        /// Runs on every request, postbacks included, because IsPostBack is not checked.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Get items form BAM and Fill horario and como Enteraste Combo
            try
            {
               // Any exception is swallowed. A throw in GetHorario also skips GetComoSeEntero, and
               // markup added before the throw stays in the panel.
               GetHorario();
               GetComoSeEntero();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the horaContacto select for catalog 887 as LiteralControls: the opening tag, then
        /// one option per listaItems entry with its Id as value and lowercased Desc as text, then
        /// the closing tag.
        /// </summary>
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
                    // The first entry becomes the preselected, disabled option, and its text loses
                    // its first 11 characters. A Desc shorter than that throws, and Page_Load
                    // catches the exception.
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

        /// <summary>
        /// Follows the same steps as GetHorario for catalog 1370 into an inputState select,
        /// including the trimmed, disabled first option.
        /// </summary>
        private void GetComoSeEntero()
        {
            string _Cats = Operations.GetCat("1370", "¿Cómo te enteraste?");
            int cont = 0;
            JObject objJson = JObject.Parse(_Cats);
            IList<listaItems> itemsComoSeEntero = JsonConvert.DeserializeObject<IList<listaItems>>(objJson["listaItems"].ToString());

            pnlComoSeEntero.Controls.Add(new LiteralControl("<select id='inputState' class='custom-select border-top-0 border-right-0 border-left-0 rounded-0' name='inputState' required>"));
            foreach (listaItems p in itemsComoSeEntero)
            {
                if (cont == 0)
                {
                    pnlComoSeEntero.Controls.Add(new LiteralControl("<option selected disabled value = " + p.Id + ">" + p.Desc.ToLower().Substring(11) + "</option>"));
                }
                else
                {
                    pnlComoSeEntero.Controls.Add(new LiteralControl("<option value = " + p.Id + ">" + p.Desc.ToLower() + "</option>"));
                }
                cont++;
            }
            pnlComoSeEntero.Controls.Add(new LiteralControl("</select>"));           
        }
    }
}
