using System;
using System.ComponentModel.DataAnnotations;
using Rennerio.Classes.Base;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    /// <summary>
    /// Stores one main entrance camera of a DVR for a client.
    /// </summary>
    [Table("PRT_CameraPrincipal")]
    public class PRT_CameraPrincipalDTO
    {
        /// <summary>
        /// The numbering starts at 1 and the type at "PEDESTRE". A new camera therefore points at
        /// the first channel and has a type set.
        /// </summary>
        public PRT_CameraPrincipalDTO() 
        { 
            Codigo                              = 0;   
            CodigoDVR                           = 0;
            CodigoCliente                       = 0; 
            Descricao                           = "";
            // Both numbers start at 1, matching channel names that begin at CH01.
            NumeroCamera                        = 1;
            // For example, NumeroOrdem 1 corresponds to CH01 and 12 to CH12.
            NumeroOrdem                         = 1;
            TipoCamera                          = "PEDESTRE";
            DataCadastro                        = DateTime.Now;                                 
        }
        /// <summary>
        /// Same defaults as the parameterless constructor, but it keeps the given key.
        /// </summary>
        public PRT_CameraPrincipalDTO(int pCodigo) 
        { 
            Codigo                              = pCodigo;  
            CodigoDVR                           = 0;
            CodigoCliente                       = 0;   
            Descricao                           = "";
            NumeroCamera                        = 1;
            NumeroOrdem                         = 1;
            TipoCamera                          = "PEDESTRE";
            DataCadastro                        = DateTime.Now;  
        }

        /// <summary>
        /// Assigned by the database on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Codigo {get;set;}
        public int CodigoDVR {get;set;}        
        public int CodigoCliente {get;set;}
        [MaxLength(500)]
        public string Descricao {get;set;}
        /*CAMPO PARA O CODIGO DA CAMERA REFERENTE A INSERCAO DE VARIAS CAMERAS NO APP WEB*/
        public int NumeroCamera {get;set;}
        /*CMAPO PARA O TIPO DA CAMERA CASO SEJA UMA LIVRE / PEDESTRE*/
        [MaxLength(150)]
        public string TipoCamera {get;set;}
        /*CAMPO DEFINIDO PARA REPRESENTAR A ORDEM DOS CANAIS DE OS CANAIS INICIAM COM 1 EX: CH01 */
        public int NumeroOrdem {get;set;}
        virtual public DateTime DataCadastro {get;set;}
    }
}
