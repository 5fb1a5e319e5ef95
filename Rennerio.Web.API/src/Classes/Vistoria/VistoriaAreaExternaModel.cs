/*
 * Inspection record for a site's external area, keyed by codAreaExterna and linked to an
 * inspection through codVistoria. Besides six photo slots, it covers signs, cameras, lighting,
 * perimeter protection, the service totem, the mailbox, the garage signal light, and pedestrian
 * and vehicle access. The constructor sets both codes to zero and all strings to empty text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Classes.Vistoria
{
    public class VistoriaAreaExternaModel
    {
        public VistoriaAreaExternaModel()
        {
            codAreaExterna = 0;
            codVistoria = 0;
            foto1 = "";
            foto2 = "";
            foto3 = "";
            foto4 = "";
            foto5 = "";
            foto6 = "";
            placaCity = "";
            placaDelta = "";
            cameras = "";
            pontosIluminacao = "";
            protecaoPerimetral = "";
            totemAtendimento = "";
            caixaCorreio = "";
            sinaleiraGaragem = "";
            acessoPedestres = "";
            acessoVeiculos = "";
        }
        [Key]
        public int codAreaExterna { get; set; }

        public int codVistoria { get; set; }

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

        public string placaDelta { get; set; }

        public string placaCity { get; set; }

        public string cameras { get; set; }

        public string pontosIluminacao { get; set; }

        /// <summary>
        /// protecaoPerimetral, acessoPedestres and acessoVeiculos are plain text and hold no
        /// reference to the perimeter or gate records; those records connect to this one only
        /// through a shared codVistoria value.
        /// </summary>
        public string protecaoPerimetral { get; set; }

        public string totemAtendimento { get; set; }

        public string caixaCorreio { get; set; }

        public string sinaleiraGaragem { get; set; }

        public string acessoPedestres { get; set; }

        public string acessoVeiculos { get; set; }
    }
}
