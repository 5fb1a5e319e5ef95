/*
 * Inspection record for one inner door, keyed by codPortaInterna and tied to an inspection through
 * codVistoria. The constructor sets both codes to zero and every string to empty text, so a new
 * record holds no null strings. Six photo slots hold text of any size; the other strings describe
 * the reader hardware and each check made on the outside and inside of the door.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Classes.Vistoria
{
    public class PortaInternaModel
    {
        /// <summary>
        /// Zero is the int default, so a code of zero marks a record that has not yet been given a
        /// key or linked to an inspection.
        /// </summary>
        public PortaInternaModel()
        {
            codPortaInterna = 0;
            codVistoria = 0;
            foto1 = "";
            foto2 = "";
            foto3 = "";
            foto4 = "";
            foto5 = "";
            foto6 = "";
            tipoLeitor = "";
            marcaLeitor = "";
            modeloLeitor = "";
            obsLeitor = "";
            testeAudioExt = "";
            aspectoTotemExt = "";
            aspectoPortaExt = "";
            placaSinalizacaoAuxExt = "";
            placaSinalizacaoSaida = "";
            fechaduraEletroExt = "";
            molaFechamentoExt = "";
            alarmePAExt = "";
            cameraVisaoExt = "";
            cameraVisaoInt = "";
            botaoAcionadorLivre = "";
            botaoEmergencial = "";
            gatilhoArme = "";
            descricao = "";
            numeroPortao = "";
        }

        [Key]
        public int codPortaInterna { get; set; }

        public int codVistoria { get; set; }

        /// <summary>
        /// MaxLength(Int32.MaxValue) removes the length cap, so a photo held as text fits whatever
        /// its size.
        /// </summary>
        [MaxLength(Int32.MaxValue)]
        public string foto1 { get; set; }

        [MaxLength(Int32.MaxValue)]
        public string foto2 { get; set; }

        [MaxLength(Int32.MaxValue)]
        public string foto3 { get; set; }

        [MaxLength(Int32.MaxValue)]
        public string foto4 { get; set; }

        [MaxLength(Int32.MaxValue)]
        public string foto5 { get; set; }

        [MaxLength(Int32.MaxValue)]
        public string foto6 { get; set; }

        /// <summary>
        /// The four reader fields give the reader's type, brand, model and a free note.
        /// </summary>
        public string tipoLeitor { get; set; }

        public string marcaLeitor { get; set; }

        public string modeloLeitor { get; set; }

        public string obsLeitor { get; set; }

        /// <summary>
        /// Fields ending in Ext refer to the outer side and those ending in Int to the inner side;
        /// each one is free text, and no format is enforced here.
        /// </summary>
        public string testeAudioExt { get; set; }

        public string aspectoTotemExt { get; set; }

        public string placaSinalizacaoAuxExt { get; set; }

        public string fechaduraEletroExt { get; set; }

        public string aspectoPortaExt { get; set; }

        public string molaFechamentoExt { get; set; }

        public string alarmePAExt { get; set; }

        public string cameraVisaoExt { get; set; }

        public string botaoAcionadorLivre { get; set; }

        public string placaSinalizacaoSaida { get; set; }

        public string botaoEmergencial { get; set; }

        public string gatilhoArme { get; set; }

        public string cameraVisaoInt { get; set; }

        public string descricao { get; set; }

        public string numeroPortao { get; set; }
    }
}
