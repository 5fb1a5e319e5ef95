/*
 * Inspection record for one vehicle gate, keyed by codPortaoVeiculo and linked to an inspection
 * through codVistoria. Besides six photo slots, its strings cover the gate's mechanics (movement,
 * cables, rails, lubrication), its sensors, alarms, cameras and signs, and the control and panic
 * tests. The constructor gives every string empty text and both codes zero.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Classes.Vistoria
{
    public class PortaoVeiculosModel
    {

        /// <summary>
        /// numeroPortao is text, so leading zeros or letters in a gate number survive; empty text
        /// is the constructor's default, not a number.
        /// </summary>
        public PortaoVeiculosModel() 
        {
            codPortaoVeiculo = 0;
            codVistoria = 0;
            foto1 = "";
            foto2 = "";
            foto3 = "";
            foto4 = "";
            foto5 = "";
            foto6 = "";
            aspectoPortao = "";
            movimento = "";
            cabosBracos = "";
            trilhosRodas = "";
            limpezaLubrificacao = "";
            sensorAbertura = "";
            sensorEsmagamentoExt = "";
            sensorEsmagamentoInt = "";
            antenaModulo = "";
            tempoAbertura = "";
            placasSinalizacaoExt = "";
            placasSinalizacaoInt = "";
            alarmePA = "";
            alarmeViolacao = "";
            intertravamento = "";
            cameraVisaoExt = "";
            cameraVisaoInt = "";
            sinaleiraGaragem = "";
            testeControle = "";
            testePanico = "";
            descricao = "";
            numeroPortao = "";
        }

        [Key]
        public int codPortaoVeiculo { get; set; }

        public int codVistoria { get; set; }

        /// <summary>
        /// Photo strings carry no length cap, so their size is limited only by whatever stores
        /// them.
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

        public string aspectoPortao { get; set; }

        public string movimento { get; set; }

        public string cabosBracos { get; set; }

        public string trilhosRodas { get; set; }

        public string limpezaLubrificacao { get; set; }

        /// <summary>
        /// sensorEsmagamentoExt and sensorEsmagamentoInt record each side's sensor separately, and
        /// the sign and camera pairs are split the same way.
        /// </summary>
        public string sensorEsmagamentoExt { get; set; }

        /// <summary>
        /// tempoAbertura is text, not a number or TimeSpan, so its unit and format come from
        /// whoever fills it; nothing here checks the value.
        /// </summary>
        public string tempoAbertura { get; set; }

        public string placasSinalizacaoExt { get; set; }

        public string alarmePA { get; set; }

        public string alarmeViolacao { get; set; }

        public string intertravamento { get; set; }

        public string sensorAbertura { get; set; }

        public string antenaModulo { get; set; }

        public string cameraVisaoExt { get; set; }

        public string sinaleiraGaragem { get; set; }

        public string testeControle { get; set; }

        public string testePanico { get; set; }

        public string sensorEsmagamentoInt { get; set; }

        public string placasSinalizacaoInt { get; set; }

        public string cameraVisaoInt { get; set; }

        public string descricao { get; set; }

        public string numeroPortao { get; set; }
    }
}
