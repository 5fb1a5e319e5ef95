/*
 * Inspection record for perimeter protection, keyed by codProtecaoPerimetral and linked to an
 * inspection through codVistoria. It groups the fence data (length, wire count, shock unit,
 * sensors) with the alarm panel's brand, model and zone count, followed by aspect and function
 * test results. The constructor sets both codes to zero and each string to empty text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Classes.Vistoria
{
    public class ProtecaoPerimetralModel
    {
        public ProtecaoPerimetralModel()
        {
            codProtecaoPerimetral = 0;
            codVistoria = 0;
            foto1 = "";
            foto2 = "";
            foto3 = "";
            foto4 = "";
            foto5 = "";
            foto6 = "";
            mtsCerca = "";
            qtdeFios = "";
            centralChoque = "";
            sensoresIVA = "";
            marcaPainel = "";
            modeloPainel = "";
            qtdeZonas = "";
            obsCerca = "";
            obsPainel = "";
            aspectoCerca = "";
            aspectoSensores = "";
            testesCentralChoque = "";
            placasSinalizacao = "";
            testesFioRompido = "";
            testesFeixeIVA = "";

        }

        [Key]
        public int codProtecaoPerimetral { get; set; }

        public int codVistoria { get; set; }

        /// <summary>
        /// Photo strings are uncapped, so a large image held as text passes validation.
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
        /// Measures and counts such as mtsCerca, qtdeFios and qtdeZonas are stored as text, so any
        /// sum or comparison must parse them first and handle empty text, which is the default.
        /// </summary>
        public string mtsCerca { get; set; }

        public string qtdeFios { get; set; }

        public string centralChoque { get; set; }

        public string sensoresIVA { get; set; }

        public string obsCerca { get; set; }

        public string marcaPainel { get; set; }

        public string modeloPainel { get; set; }

        public string qtdeZonas { get; set; }

        public string obsPainel { get; set; }

        public string aspectoCerca { get; set; }

        public string aspectoSensores { get; set; }

        public string testesCentralChoque { get; set; }

        public string placasSinalizacao { get; set; }

        public string testesFioRompido { get; set; }

        public string testesFeixeIVA { get; set; }

    }
}
