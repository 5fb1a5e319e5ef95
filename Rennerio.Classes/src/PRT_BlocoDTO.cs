/*
 * Describes a block of a client's property, mapped to table PRT_Bloco, with a name of up to 200
 * characters and a registration time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_Bloco")]
    public class PRT_BlocoDTO
    {
        public PRT_BlocoDTO() 
        { 
            Codigo                  = 0;
            CodigoCliente           = 0;   
            Bloco                   = "";
            DataCadastro            = DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor but keeps the given key. Neither
        /// constructor sets CodigoIntegracao, so it stays at the int default 0.
        /// </summary>
        public PRT_BlocoDTO(int pCodigo) 
        { 
            Codigo                  = pCodigo;
            CodigoCliente           = 0;
            Bloco                   = "";
            DataCadastro            = DateTime.Now;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        virtual public int Codigo {get;set;}
        virtual public int CodigoCliente {get;set;}
        [MaxLength(200)]
        virtual public string Bloco {get;set;}
        /* Campo Criado para API de integração Desenv-11627 */
        virtual public int CodigoIntegracao {get;set;}
        virtual public DateTime DataCadastro {get;set;}
    }
}
