/*
 * Maps one row of the PRO_Int_Dispositivos table: a device with its key, client code, description,
 * numeric address, linked remote-MIP code, model and a biometrics flag. Every public property
 * forwards to a private auto-property. Only the biometrics flag is converted on the way: it is
 * stored as a one-character string but exposed as a Boolean. Both constructors give each property
 * a non-null default and stamp DataCadastro with the local time.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_Int_Dispositivos")]
    public class PRO_Int_DispositivosDTO
    {
        private Int32 _codigo { get; set; }
        private Int32 _codigoCliente { get; set; }
        private String _descricao { get; set; }
        private Int32 _endereco { get; set; }
        private Int32 _codigoRemoteMIP { get; set; }
        private String _modelo { get; set; }
        private String _coletaBiometria { get; set; }
        public PRO_Int_DispositivosDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.Descricao = String.Empty;
            this.Endereco = 0;
            this.CodigoRemoteMIP = 0;
            this.Modelo = "";
            this.ColetaBiometria = false;
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Sets the same defaults as the parameterless constructor, except that the key starts at
        /// pCodigo instead of 0.
        /// </summary>
        public PRO_Int_DispositivosDTO(Int32 pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.Descricao = String.Empty;
            this.Endereco = 0;
            this.CodigoRemoteMIP = 0;
            this.Modelo = "";
            this.ColetaBiometria = false;
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// The database generates this key on insert. Column and JsonProperty rename it
        /// CodigoDispositivo in the table and in JSON.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoDispositivo")]
        [JsonProperty("CodigoDispositivo")]
        public virtual Int32 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        [MaxLength(250)]
        public virtual String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public virtual Int32 Endereco
        {
            get { return _endereco; }
            set { _endereco = value; }
        }

        public virtual Int32 CodigoRemoteMIP
        {
            get { return _codigoRemoteMIP; }
            set { _codigoRemoteMIP = value; }
        }

        [MaxLength(50)]
        public virtual String Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        /// <summary>
        /// Holds the raw one-character column value behind ColetaBiometria. JsonIgnore keeps it out
        /// of JSON, so only the Boolean form is serialized.
        /// </summary>
        [MaxLength(1)]
        [Column("ColetaBiometria")]
        [JsonIgnore]
        private String ColetaBiometriaTMP
        {
            get { return _coletaBiometria; }
            set { _coletaBiometria = value; }
        }
        /// <summary>
        /// Each read parses the stored string and each write replaces it, both through UtilClasses
        /// helpers.
        /// </summary>
        public virtual Boolean ColetaBiometria
        {
            get { return UtilClasses.TransformaBoolean(this.ColetaBiometriaTMP); }
            set { this.ColetaBiometriaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
