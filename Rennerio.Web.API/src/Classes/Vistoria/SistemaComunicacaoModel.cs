/*
 * Inspection record for the communication system, keyed by codSistemaComunicacao and linked to an
 * inspection through codVistoria. It describes up to two links by operator, speed and note, plus a
 * GPRS operator and note, then the overall aspect, organisation and cleanliness. It has three
 * photo slots rather than six, and the constructor sets the codes to zero and the strings to empty
 * text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Classes.Vistoria
{
    public class SistemaComunicacaoModel
    {
        public SistemaComunicacaoModel()
        {
            codSistemaComunicacao = 0;
            codVistoria = 0;
            foto1 = "";
            foto2 = "";
            foto3 = "";
            operadora1 = "";
            operadora2 = "";
            operadoraGPRS = "";
            velocidade1 = "";
            velocidade2 = "";
            obsGPRS = "";
            obsLink1 = "";
            obsLink2 = "";
            aspecto = "";
            organizacao = "";
            limpeza = "";
        }

        [Key]
        public int codSistemaComunicacao { get; set; }

        public int codVistoria { get; set; }

        [MaxLength(Int32.MaxValue)]
        public string foto1 { get; set; }

        [MaxLength(Int32.MaxValue)]
        public string foto2 { get; set; }

        [MaxLength(Int32.MaxValue)]
        public string foto3 { get; set; }

        public string operadora1 { get; set; }

        /// <summary>
        /// Speeds are free text, so any unit travels inside the value itself.
        /// </summary>
        public string velocidade1 { get; set; }

        public string obsLink1 { get; set; }

        public string operadora2 { get; set; }

        public string velocidade2 { get; set; }

        public string obsLink2 { get; set; }

        public string operadoraGPRS { get; set; }

        public string obsGPRS { get; set; }

        public string aspecto { get; set; }

        public string organizacao { get; set; }

        public string limpeza { get; set; }
    }
}
