/*
 * Inspection record for one pedestrian gate, keyed by codPortaoPedestre and linked to an
 * inspection through codVistoria. It follows the inner-door record's layout but checks both faces
 * of the gate, adding interlock, tamper-alarm and inner audio, totem and sign fields. The
 * constructor sets both codes to zero and every string to empty text, so no field starts as null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Classes.Vistoria
{
    public class PortaoPedestreModel
    {
        /// <summary>
        /// Each string set here must match a declared property; a property left out of this list
        /// starts as null while all the others start empty.
        /// </summary>
        public PortaoPedestreModel()
        {
            codPortaoPedestre = 0;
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
            placaSinalizacaoAuxExt = "";
            fechaduraEletroExt = "";
            aspectoPortaoExt = "";
            molaFechamentoExt = "";
            intertravamentoExt = "";
            alarmePAExt = "";
            alarmeViolacaoExt = "";
            cameraVisaoExt = "";
            testeAudioInt = "";
            aspectoTotemInt = "";
            placaSinalizacaoAuxInt = "";
            botaoAcionadorLivre = "";
            placaSinalizacaoSaida = "";
            botaoEmergencial = "";
            gatilhoArme = "";
            cameraVisaoInt = "";
            descricao = "";
            numeroPortao = "";
        }

        [Key]
        public int codPortaoPedestre { get; set; }

        public int codVistoria { get; set; }

        /// <summary>
        /// The Int32.MaxValue cap lets a photo string of any length through validation.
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

        public string tipoLeitor { get; set; }

        public string marcaLeitor { get; set; }

        public string modeloLeitor { get; set; }

        public string obsLeitor { get; set; }

        public string testeAudioExt { get; set; }

        public string aspectoTotemExt { get; set; }

        public string placaSinalizacaoAuxExt { get; set; }

        public string fechaduraEletroExt { get; set; }

        public string aspectoPortaoExt { get; set; }

        public string molaFechamentoExt { get; set; }

        /// <summary>
        /// Among these records, intertravamentoExt and alarmeViolacaoExt appear only here and,
        /// without the Ext suffix, on the vehicle gate.
        /// </summary>
        public string intertravamentoExt { get; set; }

        public string alarmePAExt { get; set; }

        public string alarmeViolacaoExt { get; set; }

        public string cameraVisaoExt { get; set; }

        /// <summary>
        /// These three Int fields mirror testeAudioExt, aspectoTotemExt and placaSinalizacaoAuxExt
        /// for the inside face.
        /// </summary>
        public string testeAudioInt { get; set; }

        public string aspectoTotemInt { get; set; }

        public string placaSinalizacaoAuxInt { get; set; }

        public string botaoAcionadorLivre { get; set; }

        public string placaSinalizacaoSaida { get; set; }

        public string botaoEmergencial { get; set; }

        public string gatilhoArme { get; set; }

        public string cameraVisaoInt { get; set; }

        public string descricao { get; set; }

        public string numeroPortao { get; set; }
    }
}
