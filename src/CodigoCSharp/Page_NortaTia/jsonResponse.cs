/*
 * Holds the shapes Json.NET fills from API replies: lMensajes for message entries and listaItems
 * for catalog id and description pairs.
 */
using System.Web;

namespace PageNortaTia
{
    public class lMensajes
    {
        public string NoMensaje { get; set; }
        public string DescMensaje { get; set; }
    }

    public class listaItems
    {
        public string Id { get; set; }
        public string Desc { get; set; }
    }
}
