using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using Rennerio.Classes.Base;

namespace Rennerio.Classes
{
    /// <summary>
    /// Stores one card or biometric entry tied to a reader position, an apartment and a route.
    /// Panic and blocked flags are kept as one-character strings.
    /// </summary>
    [Table("PRT_Biometria")]
    public class PRT_BiometriaDTO
    {
        /// <summary>
        /// Sets empty strings and zero codes so that no text column starts as null. Both biometric
        /// byte arrays stay null until they are filled.
        /// </summary>
        public PRT_BiometriaDTO()
        {
            Codigo                              = 0;
            CodigoCliente                       = 0;
            NumeroApartamento                   = String.Empty;
            NumeroPosicao                       = 0;
            Identificacao                       = String.Empty;
            CodigoResidente                     = 0;
            Responsavel                         = String.Empty;
            CodigoDispositivo                   = 0;
            Senha                               = String.Empty;
            Panico                              = false;
            Bloqueado                           = false;
            IdentificacaoHex                    = String.Empty;
            Observacao                          = String.Empty;
            NumeroRota                          = 0;
            NumeroPosicaoApartamento            = 0;
            MarcaCartao                         = String.Empty;
            DataCadastro                        = DateTime.Now;
            // Fixed past date for UltimoUso. DataCadastro takes the local time when the object is
            // built.
            UltimoUso                           = Convert.ToDateTime("2000-01-01");
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, but it keeps the given key.
        /// </summary>
        public PRT_BiometriaDTO(int pCodigo)
        {
            Codigo                              = pCodigo;
            CodigoCliente                       = 0;
            NumeroApartamento                   = String.Empty;
            NumeroPosicao                       = 0;
            Identificacao                       = String.Empty;
            CodigoResidente                     = 0;
            Responsavel                         = String.Empty;
            CodigoDispositivo                   = 0;
            Senha                               = String.Empty;
            Panico                              = false;
            Bloqueado                           = false;
            IdentificacaoHex                    = String.Empty;
            Observacao                          = String.Empty;
            NumeroRota                          = 0;
            NumeroPosicaoApartamento            = 0;
            MarcaCartao                         = String.Empty;
            DataCadastro                        = DateTime.Now;
            UltimoUso                           = Convert.ToDateTime("2000-01-01");
        }
        /*CODIGO DA BIOMETRIA*/
        [Key]
        [Column("CodigoBiometria")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonProperty("CodigoBiometria")]
        virtual public int Codigo {get;set;}
        /*CODIGO DO CLIENTE*/
        virtual public int CodigoCliente {get;set;}
        /*NUMERO DO APTO*/
        [MaxLength(5)]
        virtual public string NumeroApartamento {get;set;}
        /*NUMERO DA POSICAO NO LEITOR*/
        virtual public int NumeroPosicao {get;set;}
        /*IDENTIFICACAO DO CARTÃO*/
        [MaxLength(50)]
        virtual public string Identificacao {get;set;}
        /*TRAZ O ID DO RESIDENTE ASSOCIADO AO REGISTRO - JUNCÃO COM A PESSOA E SEUS DADOS PARA SABER SE ÉREsIDENTE*/
        virtual public int CodigoResidente {get;set;}
        /*NOME DO RESPONSÁVEL PELO CARTÃO*/
        [MaxLength(50)]
        virtual public string Responsavel {get;set;}
        /*CODIGO DO DISPOSITIVO ONDE ESTA INSTALADO*/
        virtual public int CodigoDispositivo {get;set;}
        /*CODIGO DA SENHA EM TEXTO PURO*/
        [MaxLength(15)]
        virtual public string Senha {get;set;}
        /*SINALIZA SE O USUÁRIO É PANICO*/
        [MaxLength(1)]
        [Column("Panico")]
        [JsonIgnore]
        private string PanicoTMP {get;set;}
        /// <summary>
        /// Exposes the stored one-character panic flag as a bool. Each get or set goes through the
        /// UtilClasses conversions.
        /// </summary>
        virtual public bool Panico
        {
            // The value is converted on every read. It is not cached.
            get { return UtilClasses.TransformaBoolean(PanicoTMP); } 
            set { PanicoTMP = UtilClasses.TransformaBooleanString(value); }
        } 
        /*SINALIZA SE O USUÁRIO ESTÁ BLOQUEADO*/		
        [MaxLength(1)]
        [Column("Bloqueado")]
        [JsonIgnore]
        private string BloqueadoTMP {get;set;}
        /// <summary>
        /// Same conversion pattern as Panico, applied to the private string mapped to the column
        /// "Bloqueado".
        /// </summary>
        virtual public bool Bloqueado
        {
            get { return UtilClasses.TransformaBoolean(BloqueadoTMP); } 
            // Setting the bool replaces the stored character. Only the bool is serialized to JSON,
            // because the string is marked JsonIgnore.
            set { BloqueadoTMP = UtilClasses.TransformaBooleanString(value); }
        }    
        /*PRIMEIRA BIOMETRIA (BLOB)*/
        virtual public byte[] PrimeiraBiometria {get;set;}
        /*SEGUNDA BIOMETRIA*/
        virtual public byte[] SegundaBiometria {get;set;}   
        /*CODIGO EM HEX LIDO OU DIGITADO ATRAVÉS DA LEITORA*/
        [MaxLength(50)]
        virtual public string IdentificacaoHex {get;set;}
        /*DATA DO CADASTRO DA BIOMETRIA*/
        virtual public DateTime DataCadastro {get;set;}
        /*OBSERVACAO DA BIOMETRIA*/
        [MaxLength(250)]
        virtual public string Observacao {get;set;}
        /*NUMERO DA ROTA CORRESPONDENTE A BIOMETRIA CADASTRADA DESENV-8258*/
        virtual public int NumeroRota {get;set;}
        /*NUMERO DA POSICAO NO LEITOR NUMERICO DO APARTAMENTO DESENV-8258*/
        virtual public int NumeroPosicaoApartamento {get;set;}
        /*TIPO DA MARCA DO CARTÃO - PODE SER GERAÇÃO 1 OU 2 */
        [MaxLength(1)]
        virtual public string MarcaCartao { get; set; }
        /*DATA DO ULTIMO ACESSO DA BIOMETRIA*/
        virtual public DateTime UltimoUso { get; set; }
    }
}
