/*
 * Inspection record for the telephone system, keyed by codSistemaTelefonia and linked to an
 * inspection through codVistoria. It stores the PABX brand, model, extension count and note, the
 * same fields minus the count for the ATA, and the setup's aspect, organisation and cleanliness,
 * with three photo slots. The constructor gives zero codes and empty strings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Classes.Vistoria
{
    public class SistemaTelefoniaModel
    {
        public SistemaTelefoniaModel()
        {
            codSistemaTelefonia = 0;
            codVistoria = 0;
            foto1 = "";
            foto2 = "";
            foto3 = "";
            marcaATA = "";
            marcaPABX = "";
            modeloATA = "";
            modeloPABX = "";
            qtdeRamais = "";
            obsATA = "";
            obsPABX = "";
            aspecto = "";
            organizacao = "";
            limpeza = "";
        }

        [Key]
        public int codSistemaTelefonia { get; set; }

        public int codVistoria { get; set; }

        [MaxLength(Int32.MaxValue)]
        public string foto1 { get; set; }

        [MaxLength(Int32.MaxValue)]
        public string foto2 { get; set; }

        [MaxLength(Int32.MaxValue)]
        public string foto3 { get; set; }

        public string marcaPABX { get; set; }

        public string modeloPABX { get; set; }

        /// <summary>
        /// qtdeRamais is text and must be parsed before it is counted or compared.
        /// </summary>
        public string qtdeRamais { get; set; }

        public string obsPABX { get; set; }

        public string marcaATA { get; set; }

        public string modeloATA { get; set; }

        public string obsATA { get; set; }

        public string aspecto { get; set; }

        public string organizacao { get; set; }

        public string limpeza { get; set; }

    }
}
