/*
 * Holds the contact-form fields that Send deserializes from the client's JSON; every member is a
 * string, including the date, time and option ids.
 */
namespace PageNortaTia
{
    public class JsonData
    {
        public string nombre { get; set; }
        public string telefono { get; set; }
        public string correo { get; set; }
        public string fechaContacto { get; set; }
        public string horaContacto { get; set; }
        public string IdhoraContacto { get; set; }
        public string comoEnteraste { get; set; }
        public string _mensaje { get; set; }
        public string comoEnterasteId { get; set; }        
    }
}
