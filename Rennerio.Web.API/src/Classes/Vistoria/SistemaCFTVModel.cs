/*
 * Inspection record for the camera system, keyed by codSistemaCFTV and linked to an inspection
 * through codVistoria. It holds camera and DVR counts, a note, and the state of the images, the
 * cameras, the DVR and the equipment room. The constructor starts both codes at zero and every
 * string at empty text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Classes.Vistoria
{
    public class SistemaCFTVModel
    {
        public SistemaCFTVModel()
        {
            codSistemaCFTV = 0;
            codVistoria = 0;
            foto1 = "";
            foto2 = "";
            foto3 = "";
            foto4 = "";
            foto5 = "";
            foto6 = "";
            qtdeCamAbsor = "";
            qtdeCamEleva = "";
            qtdeCamNovas = "";
            qtdeDvrAbsor = "";
            qtdeDvrNovos = "";
            obsCFTV = "";
            imagensCam = "";
            aspectoCam = "";
            aspectoDVR = "";
            aspectoSala = "";
            limpezaCam = "";
            placaSinaliza = "";
            organizacaoSala = "";
            quadrosAbertos = "";
            limpezaSala = "";
        }

        [Key]
        public int codSistemaCFTV { get; set; }

        public int codVistoria { get; set; }

        /// <summary>
        /// Six uncapped photo strings, the same layout as the door and gate records.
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
        /// Counts are text, not integers: qtdeCamNovas "3" and qtdeCamAbsor "2" give five cameras
        /// only after both are parsed, because joining the strings yields "32".
        /// </summary>
        public string qtdeCamNovas { get; set; }

        public string qtdeCamAbsor { get; set; }

        public string qtdeCamEleva { get; set; }

        public string qtdeDvrNovos { get; set; }

        public string qtdeDvrAbsor { get; set; }

        public string obsCFTV { get; set; }

        public string imagensCam { get; set; }

        public string aspectoCam { get; set; }

        public string aspectoDVR { get; set; }

        public string limpezaCam { get; set; }

        public string placaSinaliza { get; set; }

        public string aspectoSala { get; set; }

        public string organizacaoSala { get; set; }

        public string limpezaSala { get; set; }

        public string quadrosAbertos { get; set; }
    }
}
