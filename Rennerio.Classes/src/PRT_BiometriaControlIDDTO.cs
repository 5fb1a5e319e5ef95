using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using Rennerio.Classes.Base;
using System.Linq;

namespace Rennerio.Classes
{
    /// <summary>
    /// Stores one person or apartment registration for a ControlID reader. Its templates are split
    /// into ordinary and panic counts by FingerType.
    /// </summary>
    [Table("PRT_BiometriaControlID")]
    public class PRT_BiometriaControlIDDTO
    {
        /// <summary>
        /// Sets every string to empty and every flag to false, so a new record has no null text
        /// columns. Administrador keeps the default for bool.
        /// </summary>
        public PRT_BiometriaControlIDDTO() 
        { 
            Codigo                              = 0;
            CodigoCliente                       = 0;
            NumeroApartamento                   = String.Empty;   
             IDUser                              = 0;                                           
             Registration                        = String.Empty;
             Name                                = String.Empty;                             
             Password                            = String.Empty;
             Salt                                = String.Empty;
             Bloqueado                           = false; 
             CodigoImagem                        = 0;
                      
             Favorito                            = false;
             // DataCadastro takes the local time when the object is built. UltimoUso starts at a
             // fixed past date instead.
             DataCadastro                        = DateTime.Now;
             // An ISO "yyyy-MM-dd" string, so it parses to January 1, 2000 under the usual
             // cultures.
             UltimoUso                           = Convert.ToDateTime("2000-01-01");
           
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, but it keeps the given key. That allows
        /// an object to refer to an existing row.
        /// </summary>
        public PRT_BiometriaControlIDDTO(int pCodigo) 
        { 
            Codigo                              = pCodigo;
            CodigoCliente                       = 0;
            NumeroApartamento                   = String.Empty;   
             IDUser                              = 0;                                           
             Registration                        = String.Empty;
             Name                                = String.Empty;                             
             Password                            = String.Empty;
             Salt                                = String.Empty;
             Bloqueado                           = false; 
             CodigoImagem                        = 0;

            Favorito                            = false;
            DataCadastro                        = DateTime.Now;
            UltimoUso                           = Convert.ToDateTime("2000-01-01");

        }
        /// <summary>
        /// Construtor para criar uma nova biometria a partir de um dispositivo cadastrado na portaria
        /// </summary>
        /// <param name="dispositivo"></param>
        public PRT_BiometriaControlIDDTO(PRT_DispositivoDTO dispositivo)
        {
            // The key stays 0, so the database assigns the identity when the row is inserted.
            Codigo                              = 0;
            // dispositivo must not be null, because its fields are read right away.
            CodigoCliente                       = dispositivo.CodigoCliente;
            NumeroApartamento                   = dispositivo.NumeroApartamento;
            IDUser                              = 0;
            // Derives a key name from the apartment. For example, apartment "101" gives "APT-101".
            // An apartment of at most 5 characters gives at most 9, well under the 150 limit.
            Registration                        = "APT-"+dispositivo.NumeroApartamento;
            // Name uses the same "APT-" text as Registration. An apartment record therefore shows
            // the same label in both fields.
            Name                                = "APT-"+dispositivo.NumeroApartamento;
            Password                            = String.Empty;
            Salt                                = String.Empty;
            Bloqueado                           = false;
            CodigoImagem                        = 0;

            Favorito                            = false;
            DataCadastro                        = DateTime.Now;
            UltimoUso                           = Convert.ToDateTime("2000-01-01");
        }
        /*CODIGO DA BIOMETRIA*/
        [Key]
        [Column("CodigoBiometria")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonProperty("CodigoBiometria")]
        virtual public int Codigo { get; set; }
        /*CODIGO DO CLIENTE*/
        virtual public int CodigoCliente { get; set; }
        /*NUMERO DO APTO*/
        [MaxLength(5)]
        virtual public string NumeroApartamento { get; set; }
        /*IDUSER DO CONTROLIDS*/
        virtual public long IDUser { get; set; }
        /*REGISTRATION DO BIOMETRICO CONTROLIDS - PODE SER O CPF DA PESSOA OU UM NOME CHAVE DO APTO */        
        [MaxLength(150)]
        virtual public string Registration { get; set; }
        /*NOME DO USUÁRIO PARA USO NO BIOMETRICO - NOME DA PESSOA OU NUN NOME CHAVE DO APTO */
        [MaxLength(150)]
        virtual public string Name { get; set; }
        /*SENHA DO TIPO PANICO CONFORME CADASTRO NO APP CONTROLIDS*/
        [MaxLength(150)]
        virtual public string Password { get; set; }
        /*IDENTIFICADOR AUXILIAR PARA USO DE SENHAS CRIPTOGRAFADAS*/
        [MaxLength(150)]
        virtual public string Salt { get; set; }
        /*SINALIZADOR PARA CADASTRO BLOQUEADO*/
        [MaxLength(1)]
        [Column("Bloqueado")]
        [JsonIgnore]
        private string BloqueadoTMP { get; set; }
        /// <summary>
        /// The public bool is not stored directly. It reads and writes the private one-character
        /// string mapped to the column "Bloqueado".
        /// </summary>
        [Column("BloqueadoTMP")]
        virtual public bool Bloqueado
        {
            // Converting on every read means changes to BloqueadoTMP show up here at once.
            get { return UtilClasses.TransformaBoolean(BloqueadoTMP); } 
            set { BloqueadoTMP = UtilClasses.TransformaBooleanString(value); }
        }
        /*CODIGO DA IMAGEM DO USUARIO - FOTO*/
        virtual public int CodigoImagem { get; set; }
        /*SINALIZADOR PARA MOSTRAR O REGISTRO COMO FAVORITO*/
        virtual public bool Favorito { get; set; }
        /*SINALIZADOR DE ADMINISTRADOR DO BIOMETRICO*/
        virtual public bool Administrador { get; set; }
        /*DATA DO CADASTRO DA BIOMETRIA*/
        virtual public DateTime DataCadastro { get; set; }
        /*DEFINE UMA LISTA DE TEMPLATES PARA INSERÇÃO NA PORTARIA*/
        [NotMapped]
        virtual public List<PRT_TemplatesControlIDDTO> ListaTemplates { get; set; }
        /*QUANTIDADE DE TEMPLATES COMUNS*/
        [NotMapped]
        virtual public int Quantidade { get { return Templates != null ? Templates.Count(w => w.FingerType == 0) : 0; } }
        /*QUANTIDADE DE PANICOS*/
        [NotMapped]
        virtual public int QuantidadePanicos { get { return Templates != null ? Templates.Count(w => w.FingerType == 1) : 0; } }
        /*STATUS*/
        [NotMapped]
        virtual public int Status { get; set; }
        /*DATA DO ULTIMO USO DA BIOMETRIA*/
        virtual public DateTime UltimoUso { get; set; }
        /*TEMPLATES DA BIOMETRIA*/
        virtual public IList<PRT_TemplatesControlIDDTO> Templates { get; set; }
    }
}
