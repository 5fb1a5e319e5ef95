/*
 * Opening data for an inspection, keyed by codVistoriaInicial2 and tied to the inspection through
 * codVistoria. It repeats conta and razao, names the zelador, describes the system type, and lists
 * up to three door types, each with its quantity. The constructor starts the codes at zero and the
 * strings empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Classes.Vistoria
{
    public class VistoriaInicial2Model
    {
        public VistoriaInicial2Model()
        {
            codVistoriaInicial2 = 0;
            codVistoria = 0;
            conta = "";
            razao = "";
            clienteDesde = "";
            zelador = "";
            tipoSistema = "";
            descritivoSistema = "";
            qtdePorta1 = "";
            qtdePorta2 = "";
            qtdePorta3 = "";
            tipoPorta1 = "";
            tipoPorta2 = "";
            tipoPorta3 = "";
        }

        [Key]
        public int codVistoriaInicial2 { get; set; }

        public int codVistoria { get; set; }

        public string conta { get; set; }

        public string razao { get; set; }

        public string clienteDesde { get; set; }

        public string zelador { get; set; }

        public string tipoSistema { get; set; }

        public string descritivoSistema { get; set; }

        /// <summary>
        /// The three qtdePorta/tipoPorta pairs are fixed slots: a fourth door type has nowhere to
        /// go without new properties, and unused slots stay empty.
        /// </summary>
        public string qtdePorta1 { get; set; }

        public string tipoPorta1 { get; set; }

        public string qtdePorta2 { get; set; }

        public string tipoPorta2 { get; set; }

        public string qtdePorta3 { get; set; }

        public string tipoPorta3 { get; set; }

    }
}
