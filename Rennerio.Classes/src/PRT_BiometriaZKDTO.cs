/*
 * Holds one user record of a biometric reader, mapped to table PRT_BiometriaZK, with its client,
 * apartment, device-side ID, panic password, RFID tag and access dates. The admin, blocked and
 * panic flags are one-character strings, not bools. Both constructors set the same defaults and
 * differ only in the key they assign.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using Rennerio.Classes.Base;

namespace Rennerio.Classes
{
    /// <summary>
    /// The key Codigo is stored in column CodigoBiometria and serialized under that JSON name, so
    /// JSON readers must look for CodigoBiometria, not Codigo.
    /// </summary>
    [Table("PRT_BiometriaZK")]
    public class PRT_BiometriaZKDTO
    {
        /// <summary>
        /// Leaves Codigo at 0; because the key is an identity column, the database assigns the real
        /// number on insert.
        /// </summary>
        public PRT_BiometriaZKDTO() 
        { 
            Codigo                              = 0;
            CodigoCliente                       = 0;
            NumeroApartamento                   = String.Empty;   
             ID                                  = 0;                                           
             Nome                                = String.Empty;                             
             // Administrador, Bloqueado and Panico all start as "N", which fits the one-character
             // limit on these columns, so a new record starts as a plain, unblocked, non-panic
             // user.
             Administrador                       = "N";
             Senha                               = String.Empty;                             
             Tag                                 = String.Empty;                           
             Observacao                          = String.Empty;                               
             Bloqueado                           = "N";                                 
             RotaUniversal                       = 0;                                     
             Panico                              = "N";
             // DataCadastro takes the local time when the object is built, not when it is saved.
             DataCadastro                        = DateTime.Now;
             // UltimoUso starts at 1 January 2000, earlier than any DataCadastro taken from
             // DateTime.Now, so a record never used shows a last use before its registration.
             UltimoUso                           = Convert.ToDateTime("2000-01-01");
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, but keeps the given pCodigo as key, so
        /// the object can stand for a row whose key is already known.
        /// </summary>
        public PRT_BiometriaZKDTO(int pCodigo) 
        { 
            Codigo                              = pCodigo;
            CodigoCliente                       = 0;
            NumeroApartamento                   = String.Empty;   
             ID                                  = 0;                                           
             Nome                                = String.Empty;                             
             Administrador                       = "N";
             Senha                               = String.Empty;                             
             Tag                                 = String.Empty;                           
             Observacao                          = String.Empty;                               
             Bloqueado                           = "N";                                 
             RotaUniversal                       = 0;                                     
             Panico                              = "N";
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
        /*ID DO USUÁRIO*/
        virtual public int ID {get;set;}
        /*NOME DO USUÁRIO*/
        [MaxLength(50)]
        virtual public string Nome {get;set;}
        /*SE ADMINISTRADOR = Y*/
        [MaxLength(1)]
        virtual public string Administrador { get;set; }
        /*SENHA PARA PANICO*/
        [MaxLength(8)]
        virtual public string Senha { get;set; }
        /*TAG RFID*/
        [MaxLength(20)]
        virtual public string Tag {get;set;}
        /*OBSERVACAO*/
        [MaxLength(500)]
        virtual public string Observacao {get;set;}
        /*SE BLOQUEADO = y*/
        [MaxLength(1)]
        virtual public string Bloqueado {get;set;}
        /*CAMPO ROTA UNIVERSAL*/
        virtual public int RotaUniversal { get;set; }
        /*SE PANICO = Y*/
        [MaxLength(1)]
        virtual public string Panico {get;set;}
        /*DATA DO CADASTRO DA BIOMETRIA*/
        virtual public DateTime DataCadastro {get;set;}
        /*DATA DO ULTIMO ACESSO DA BIOMETRIA*/
        virtual public DateTime UltimoUso { get; set; }      
    }
}
