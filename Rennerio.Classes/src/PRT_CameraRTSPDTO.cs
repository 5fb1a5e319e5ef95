using System;
using System.ComponentModel.DataAnnotations;
using Rennerio.Classes.Base;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    /// <summary>
    /// Stores one stream camera. It holds up to three trigger codes and the wait times between
    /// them.
    /// </summary>
    [Table("PRT_CameraRTSP")]
    public class PRT_CameraRTSPDTO
    {
        /// <summary>
        /// Strings start empty, except Funcao, which starts as "LEITOR DE QR CODE". EnderecoWeb,
        /// IdCamera and DigestRest stay null.
        /// </summary>
        public PRT_CameraRTSPDTO() 
        { 
            Codigo                              = 0;
             Descricao                           = "";      
             CodigoCliente                       = 0;   
             EnderecoRTSP                        = "";
             // This default fills the 50-character Funcao column with a defined role for a new
             // camera.
             Funcao                              = "LEITOR DE QR CODE";
             CodigoAcionamento1                  = 0;               
             CodigoAcionamento2                  = 0;               
             CodigoAcionamento3                  = 0;               
             // Both waits start at 10 seconds. TempoSegAcionar2 holds the seconds before trigger 2
             // is forced, and TempoSegAcionar3 the seconds before trigger 3.
             TempoSegAcionar2                    = 10;        
             TempoSegAcionar3                    = 10;
             HabilitaApp                         = false;      
             Tipo                                = String.Empty;      
             CodigoDVR                           = 0;
             DataCadastro                        = DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, but it keeps the given key. It does not
        /// set Tipo, so Tipo stays null here.
        /// </summary>
        public PRT_CameraRTSPDTO(int pCodigo) 
        { 
            Codigo                              = pCodigo;
             Descricao                           = "";    
             CodigoCliente                       = 0;   
             // Starts empty. It is limited to 500 characters, the same limit as EnderecoWeb.
             EnderecoRTSP                        = "";
             Funcao                              = "LEITOR DE QR CODE";
             CodigoAcionamento1                  = 0;               
             CodigoAcionamento2                  = 0;               
             CodigoAcionamento3                  = 0;               
             TempoSegAcionar2                    = 10;        
             TempoSegAcionar3                    = 10;      
             HabilitaApp                         = false;      
             CodigoDVR                           = 0;
             DataCadastro                        = DateTime.Now;
        }
        #region ATRIBUTOS

        /*CODIGO DA CAMERA*/
        [Key]
        [Column("CodigoCamera")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonProperty("CodigoCamera")]
	    virtual public int Codigo {get;set;}
        /*DESCRICAO DA CAMERA*/
        [MaxLength(250)]
        virtual public string Descricao {get;set;}
        /*CODIGO DO CLIENTE*/
        virtual public int CodigoCliente {get;set;}
        /*ENDERECO DO RTSP*/
        [MaxLength(500)]
        virtual public string EnderecoRTSP {get;set;}
        /*FUNCAO DA CAMERA*/
        [MaxLength(50)]
        virtual public string Funcao {get;set;}
        /*TIPO DA CAMERA MJPGE*/
        [MaxLength(50)]
        virtual public string Tipo {get;set;}
        /*CODIGO DO TIPO DE ACIONAMENTO 1*/
        virtual public int CodigoAcionamento1 {get;set;}
        /*CODIGO DO TIPO DE ACIONAMENTO 2*/
        virtual public int CodigoAcionamento2 {get;set;}
        /*CODIGO DO TIPO DE ACIONAMENTO 3*/
        virtual public int CodigoAcionamento3 {get;set;}
        /*TEMPO DE ESPERA PARA FORÇAR O ACIONAMENTO 2*/
        virtual public int TempoSegAcionar2 {get;set;}
        /*TEMPO DE ESPERA PARA FORÇAR O ACIONAMENTO 3*/
        virtual public int TempoSegAcionar3 {get;set;}
        /*HABILITA APP*/
        virtual public bool HabilitaApp { get; set; }
        /*ENDERECO DO WEB RTSP*/
        [MaxLength(500)]
        virtual public string EnderecoWeb { get; set; }
        /*DATA DO CADASTRO DA CAMERA*/
        virtual public DateTime DataCadastro { get; set; }
        /*CODIGO DO DIVISOR DVR*/
        virtual public int CodigoDVR { get; set; }
        /*ID DA CAMERA NO SISTEMA DVR*/
        virtual public string IdCamera { get; set; }
        /*TOKEN DE ACESSO CAMERA DIGEST FORMADO A PARTIR DA LOGIN + BASE64(SENHA) */
        virtual public string DigestRest { get; set; }
        #endregion ATRIBUTOS
    }
}
