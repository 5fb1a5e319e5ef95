/*
 * Holds one visitor record as an entity mapped to table PRT_Visitante and serialized with
 * Newtonsoft.Json. Every mapped value lives in a private auto-property and is reached only through
 * a matching public virtual property whose getter and setter pass it through unchanged. The key,
 * column name, JSON name and maximum-length attributes sit only on the public side. Both
 * constructors fill the same defaults and differ only in where Codigo comes from. Imagem and
 * CodigoIntegracao carry data that is not mapped to the table, and Imagem is also left out of
 * JSON.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_Visitante")]
    public class PRT_VisitanteDTO
    {

        /// <summary>
        /// Backing storage is private auto-properties rather than fields, one per public property
        /// below. Only the matching accessor reads or writes each one. The constructors also go
        /// through the public properties.
        /// </summary>
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _nomeVisitante { get; set; }
        private string _tipoDocumento { get; set; }
        private string _documento { get; set; }
        private string _utilizaVeiculo { get; set; }
        private string _marcaVeiculo { get; set; }
        private string _modeloVeiculo { get; set; }
        private string _placaVeiculo { get; set; }
        private string _corVeiculo { get; set; }
        private string _nomeEmpresa { get; set; }
        private string _cNPJEmpresa { get; set; }
        private string _cEP { get; set; }
        private string _uF { get; set; }
        private string _cidade { get; set; }
        private string _bairro { get; set; }
        private string _endereco { get; set; }
        private string _email { get; set; }
        private string _contatoEmpresa { get; set; }
        private string _telefoneUm { get; set; }
        private string _telefoneDois { get; set; }
        private string _tipoVisitante { get; set; }
        private int _codigoReferencia { get; set; }
        private string _tipoReferencia { get; set; }
        private string _observacao { get; set; }
        private string _local { get; set; }
        private string _permitido { get; set; }
        private DateTime _dataHora { get; set; }
        private string _liberadoPor { get; set; }
        private int _codigoImagem { get; set; }

        /// <summary>
        /// Gives a new instance Codigo 0 and non-null text in every string property except Local.
        /// String operations on a fresh object therefore meet null only on that one property.
        /// </summary>
        public PRT_VisitanteDTO()
        {
            // Codigo is database-generated on insert, so this 0 is overwritten by the identity
            // value the database assigns when the record is saved.
            Codigo = 0;
            CodigoCliente = 0;
            NomeVisitante = string.Empty;
            // The document type starts as "RG", which is 2 characters and within the MaxLength of
            // 20 on TipoDocumento. Documento itself starts empty.
            TipoDocumento = "RG";
            Documento = string.Empty;
            UtilizaVeiculo = string.Empty;
            MarcaVeiculo = string.Empty;
            ModeloVeiculo = string.Empty;
            PlacaVeiculo = string.Empty;
            CorVeiculo = string.Empty;
            NomeEmpresa = string.Empty;
            CNPJEmpresa = string.Empty;
            CEP = string.Empty;
            UF = string.Empty;
            Cidade = string.Empty;
            Bairro = string.Empty;
            Endereco = string.Empty;
            Email = string.Empty;
            ContatoEmpresa = string.Empty;
            TelefoneUm = string.Empty;
            TelefoneDois = string.Empty;
            TipoVisitante = "VISITANTE";
            TipoReferencia = "";
            CodigoReferencia = 0;
            Observacao = "";
            // Local is the one string left null, so code reading it on a new instance gets null
            // where every other string property gives text.
            Local = null;
            // Permitido is text, not bool. It starts as "Sim", which fits the MaxLength(5) on the
            // property.
            Permitido = "Sim";
            // DataHora starts at UtilClasses.DataHoraMinima rather than DateTime.Now, so it holds
            // that value until a caller sets a real time.
            DataHora = UtilClasses.DataHoraMinima;
            LiberadoPor = "";
            CodigoImagem = 0;
            // TempoEstimado is assigned through its property before its backing member appears in
            // source order, which C# allows because member order inside a class does not matter.
            // "INDEFINIDO" is 10 characters, within MaxLength(20).
            TempoEstimado = "INDEFINIDO";
        }

        /// <summary>
        /// Applies the same defaults as the parameterless constructor, but Codigo comes from
        /// pCodigo so an instance can carry a known key. CodigoCliente is set last here instead of
        /// second. That changes nothing, since each setter only stores its own value.
        /// </summary>
        public PRT_VisitanteDTO(int pCodigo)
        {
            Codigo = pCodigo;
            NomeVisitante = string.Empty;
            TipoDocumento = "RG";
            Documento = string.Empty;
            UtilizaVeiculo = string.Empty;
            MarcaVeiculo = string.Empty;
            ModeloVeiculo = string.Empty;
            PlacaVeiculo = string.Empty;
            CorVeiculo = string.Empty;
            NomeEmpresa = string.Empty;
            CNPJEmpresa = string.Empty;
            CEP = string.Empty;
            UF = string.Empty;
            Cidade = string.Empty;
            Bairro = string.Empty;
            Endereco = string.Empty;
            Email = string.Empty;
            ContatoEmpresa = string.Empty;
            TelefoneUm = string.Empty;
            TelefoneDois = string.Empty;
            TipoVisitante = "VISITANTE";
            TipoReferencia = "";
            CodigoReferencia = 0;
            Observacao = "";
            Local = null;
            Permitido = "Sim";
            DataHora = UtilClasses.DataHoraMinima;
            LiberadoPor = "";
            CodigoImagem = 0;
            TempoEstimado = "INDEFINIDO";
            CodigoCliente = 0;
        }

        /// <summary>
        /// Primary key with a database-generated identity. The Column and JsonProperty attributes
        /// give it the name CodigoVisitante both in the table and in JSON, while C# code uses
        /// Codigo.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoVisitante"), JsonProperty("CodigoVisitante")]
        public virtual int Codigo
        {
            get
            {
                return _codigo;
            }

            set
            {
                _codigo = value;
            }
        }

        /// <summary>
        /// A plain integer with no attribute linking it to another entity in this class.
        /// </summary>
        public virtual int CodigoCliente
        {
            get
            {
                return _codigoCliente;
            }

            set
            {
                _codigoCliente = value;
            }
        }

        /// <summary>
        /// MaxLength values on the string properties (250 here) are read by Entity Framework for
        /// column size and by DataAnnotations validation. Nothing in the setters trims or checks
        /// length, so an oversized value is stored in memory unchanged.
        /// </summary>
        [MaxLength(250)]
        public virtual string NomeVisitante
        {
            get
            {
                return _nomeVisitante;
            }

            set
            {
                _nomeVisitante = value;
            }
        }

        [MaxLength(20)]
        public virtual string TipoDocumento
        {
            get
            {
                return _tipoDocumento;
            }

            set
            {
                _tipoDocumento = value;
            }
        }

        [MaxLength(50)]
        public virtual string Documento
        {
            get
            {
                return _documento;
            }

            set
            {
                _documento = value;
            }
        }

        /// <summary>
        /// UtilizaVeiculo is a one-character string flag that starts empty. The vehicle fields that
        /// follow are independent strings that nothing here ties to this flag.
        /// </summary>
        [MaxLength(1)]
        public virtual string UtilizaVeiculo
        {
            get
            {
                return _utilizaVeiculo;
            }

            set
            {
                _utilizaVeiculo = value;
            }
        }

        [MaxLength(50)]
        public virtual string MarcaVeiculo
        {
            get
            {
                return _marcaVeiculo;
            }

            set
            {
                _marcaVeiculo = value;
            }
        }

        [MaxLength(50)]
        public virtual string ModeloVeiculo
        {
            get
            {
                return _modeloVeiculo;
            }

            set
            {
                _modeloVeiculo = value;
            }
        }

        [MaxLength(50)]
        public virtual string PlacaVeiculo
        {
            get
            {
                return _placaVeiculo;
            }

            set
            {
                _placaVeiculo = value;
            }
        }

        [MaxLength(50)]
        public virtual string CorVeiculo
        {
            get
            {
                return _corVeiculo;
            }

            set
            {
                _corVeiculo = value;
            }
        }

        [MaxLength(150)]
        public virtual string NomeEmpresa
        {
            get
            {
                return _nomeEmpresa;
            }

            set
            {
                _nomeEmpresa = value;
            }
        }

        /// <summary>
        /// CNPJEmpresa holds up to 50 characters and CEP up to 15, as free text with no format
        /// enforced in the setters.
        /// </summary>
        [MaxLength(50)]
        public virtual string CNPJEmpresa
        {
            get
            {
                return _cNPJEmpresa;
            }

            set
            {
                _cNPJEmpresa = value;
            }
        }

        [MaxLength(15)]
        public virtual string CEP
        {
            get
            {
                return _cEP;
            }

            set
            {
                _cEP = value;
            }
        }

        [MaxLength(2)]
        public virtual string UF
        {
            get
            {
                return _uF;
            }

            set
            {
                _uF = value;
            }
        }

        [MaxLength(50)]
        public virtual string Cidade
        {
            get
            {
                return _cidade;
            }

            set
            {
                _cidade = value;
            }
        }

        [MaxLength(50)]
        public virtual string Bairro
        {
            get
            {
                return _bairro;
            }

            set
            {
                _bairro = value;
            }
        }

        [MaxLength(250)]
        public virtual string Endereco
        {
            get
            {
                return _endereco;
            }

            set
            {
                _endereco = value;
            }
        }

        [MaxLength(150)]
        public virtual string Email
        {
            get
            {
                return _email;
            }

            set
            {
                _email = value;
            }
        }

        [MaxLength(50)]
        public virtual string ContatoEmpresa
        {
            get
            {
                return _contatoEmpresa;
            }

            set
            {
                _contatoEmpresa = value;
            }
        }

        [MaxLength(15)]
        public virtual string TelefoneUm
        {
            get
            {
                return _telefoneUm;
            }

            set
            {
                _telefoneUm = value;
            }
        }

        [MaxLength(15)]
        public virtual string TelefoneDois
        {
            get
            {
                return _telefoneDois;
            }

            set
            {
                _telefoneDois = value;
            }
        }

        [MaxLength(50)]
        public virtual string TipoVisitante
        {
            get
            {
                return _tipoVisitante;
            }

            set
            {
                _tipoVisitante = value;
            }
        }

        /// <summary>
        /// TipoReferencia and CodigoReferencia form a text-and-integer pair that starts as empty
        /// and 0. Nothing here validates one against the other.
        /// </summary>
        [MaxLength(50)]
        public virtual string TipoReferencia
        {
            get
            {
                return _tipoReferencia;
            }

            set
            {
                _tipoReferencia = value;
            }
        }

        public virtual int CodigoReferencia
        {
            get
            {
                return _codigoReferencia;
            }

            set
            {
                _codigoReferencia = value;
            }
        }

        /// <summary>
        /// Observacao allows up to 550 characters, the largest limit in this class.
        /// </summary>
        [MaxLength(550)]
        public virtual string Observacao
        {
            get
            {
                return _observacao;
            }

            set
            {
                _observacao = value;
            }
        }

        [MaxLength(50)]
        public virtual string Local
        {
            get
            {
                return _local;
            }

            set
            {
                _local = value;
            }
        }

        [MaxLength(5)]
        public virtual string Permitido
        {
            get
            {
                return _permitido;
            }

            set
            {
                _permitido = value;
            }
        }

        public virtual DateTime DataHora
        {
            get
            {
                return _dataHora;
            }

            set
            {
                _dataHora = value;
            }
        }

        /// <summary>
        /// LiberadoPor allows 350 characters and starts as an empty string.
        /// </summary>
        [MaxLength(350)]
        public virtual string LiberadoPor
        {
            get
            {
                return _liberadoPor;
            }

            set
            {
                _liberadoPor = value;
            }
        }

        /// <summary>
        /// CodigoImagem is the stored integer for an image. The Imagem object below is not mapped
        /// and no constructor sets it, so it stays null unless other code fills it.
        /// </summary>
        public virtual int CodigoImagem
        {
            get
            {
                return _codigoImagem;
            }

            set
            {
                _codigoImagem = value;
            }
        }

        /// <summary>
        /// Not mapped to the table and ignored by Json.NET, so it is neither saved nor serialized.
        /// It is also the one public property here that is not virtual.
        /// </summary>
        [NotMapped, JsonIgnore]
        public PRT_ImagemDTO Imagem { get; set; }

        /// <summary>
        /// Not mapped to the table, but it lacks JsonIgnore, so it is still written to and read
        /// from JSON. No constructor sets it, so it starts at 0.
        /// </summary>
        [NotMapped]
        public virtual int CodigoIntegracao { get; set; }

        /// <summary>
        /// Follows the same wrapper pattern as the others, with its backing member declared after
        /// it.
        /// </summary>
        [MaxLength(20)]
        public virtual string TempoEstimado
        {
            get
            {
                return _tempoEstimado;
            }

            set
            {
                _tempoEstimado = value;
            }
        }

        private string _tempoEstimado { get; set; }
    }
}
