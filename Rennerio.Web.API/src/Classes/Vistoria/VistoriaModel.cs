/*
 * Header of one inspection, keyed by codVistoria; the section records each carry a field of the
 * same name and type. Unlike them, its constructor sets codigoLocal, codigoRemoto and conta to the
 * text "0" rather than empty, and dataVistoria is free text with no date format enforced.
 */
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Classes.Vistoria
{
    public class VistoriaModel
    {
        public VistoriaModel()
        {
            codVistoria = 0;
            codigoLocal = "0";
            codigoRemoto = "0";
            conta = "0";
            razao = "";
            dataVistoria = "";
            supervisor = "";
            token = "";
        }

        [Key]
        public int codVistoria { get; set; }

        public string codigoLocal { get; set; }

        public string codigoRemoto { get; set; }

        public string conta { get; set; }

        public string razao { get; set; }

        public string dataVistoria { get; set; }

        public string supervisor { get; set; }

        public string token { get; set; }
    }
}
