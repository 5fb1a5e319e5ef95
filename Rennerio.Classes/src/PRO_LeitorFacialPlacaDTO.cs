/*
 * Maps one row of the PRO_LeitorFacialPlaca table: a reader record tying a client to an equipment
 * entry, a trigger code and an RTSP camera code. It also holds two receiver/address/reader
 * triples: the main one and a second set suffixed Valida that sits next to the ValidaEntrada flag.
 * Properties forward to private auto-properties, and numeric-looking values such as Endereco and
 * Leitor are stored as strings. The two constructors seed the same preset values except for
 * TipoEquipamento.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_LeitorFacialPlaca")]
    public class PRO_LeitorFacialPlacaDTO
    {
        /// <summary>
        /// The key field is named _codigoLeitor and exposed as CodigoLeitor, not Codigo as on the
        /// other entities here.
        /// </summary>
        private Int32 _codigoLeitor { get; set; }
        private String _descricao { get; set; }
        private Int32 _codigoCliente { get; set; }
        private Int32 _codigoAcionador { get; set; }
        private String _tipoEquipamento { get; set; }
        private Int32 _codigoEquipamento { get; set; }
        private Int32 _codigoCameraRTSP { get; set; }
        private String _tipo { get; set; }
        private String _tipoReceptor { get; set; }
        private String _endereco { get; set; }
        private String _leitor { get; set; }
        private Boolean _falhaGeraEvento { get; set; }
        private Boolean _validaEntrada { get; set; }
        private String _tipoReceptorValida { get; set; }
        private String _enderecoValida { get; set; }
        private String _leitorValida { get; set; }

        /// <summary>
        /// Presets a new reader. Tipo is "FACIAL" and the receiver is "TX", with address and reader
        /// "1" for both the main and the Valida triple. Both flags start false, and TipoEquipamento
        /// gets a fixed equipment name.
        /// </summary>
        public PRO_LeitorFacialPlacaDTO()
        {
            this.CodigoLeitor = 0;
            this.Descricao = "";
            this.CodigoCliente = 0;
            this.CodigoAcionador = 0;
            this.TipoEquipamento = "CONTROL ID";
            this.CodigoEquipamento = 0;
            this.CodigoCameraRTSP = 0;
            this.Tipo = "FACIAL";
            this.TipoReceptor = "TX";
            this.Endereco = "1";
            this.Leitor = "1";
            this.FalhaGeraEvento = false;
            this.ValidaEntrada = false;
            this.TipoReceptorValida = "TX";
            this.EnderecoValida = "1";
            this.LeitorValida = "1";
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Matches the parameterless constructor except that TipoEquipamento starts empty instead
        /// of the fixed equipment name. Instances built with a key therefore carry no equipment
        /// type until one is assigned.
        /// </summary>
        public PRO_LeitorFacialPlacaDTO(Int32 pCodigoLeitor)
        {
            this.CodigoLeitor = pCodigoLeitor;
            this.Descricao = "";
            this.CodigoCliente = 0;
            this.CodigoAcionador = 0;
            this.TipoEquipamento = "";
            this.CodigoEquipamento = 0;
            this.CodigoCameraRTSP = 0;
            this.Tipo = "FACIAL";
            this.TipoReceptor = "TX";
            this.Endereco = "1";
            this.Leitor = "1";
            this.FalhaGeraEvento = false;
            this.ValidaEntrada = false;
            this.TipoReceptorValida = "TX";
            this.EnderecoValida = "1";
            this.LeitorValida = "1";
            this.DataCadastro = DateTime.Now;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual Int32 CodigoLeitor
        {
            get { return _codigoLeitor; }
            set { _codigoLeitor = value; }
        }

        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        public virtual Int32 CodigoAcionador
        {
            get { return _codigoAcionador; }
            set { _codigoAcionador = value; }
        }

        [MaxLength(255)]
        public virtual String TipoEquipamento
        {
            get { return _tipoEquipamento; }
            set { _tipoEquipamento = value; }
        }

        public virtual Int32 CodigoEquipamento
        {
            get { return _codigoEquipamento; }
            set { _codigoEquipamento = value; }
        }

        /// <summary>
        /// Camera and equipment codes are plain integers that default to 0, and no relation to
        /// another entity is declared in this class.
        /// </summary>
        public virtual Int32 CodigoCameraRTSP
        {
            get { return _codigoCameraRTSP; }
            set { _codigoCameraRTSP = value; }
        }

        [MaxLength(255)]
        public virtual String Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        [MaxLength(255)]
        public virtual String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [MaxLength(255)]
        public virtual String TipoReceptor
        {
            get { return _tipoReceptor; }
            set { _tipoReceptor = value; }
        }

        /// <summary>
        /// Endereco and Leitor are strings of up to 255 characters, even though both default to
        /// "1".
        /// </summary>
        [MaxLength(255)]
        public virtual String Endereco
        {
            get { return _endereco; }
            set { _endereco = value; }
        }

        [MaxLength(255)]
        public virtual String Leitor
        {
            get { return _leitor; }
            set { _leitor = value; }
        }

        /// <summary>
        /// FalhaGeraEvento and ValidaEntrada are stored as Booleans directly, unlike the
        /// one-character string behind the biometrics flag on PRO_Int_DispositivosDTO.
        /// </summary>
        public virtual Boolean FalhaGeraEvento
        {
            get { return _falhaGeraEvento; }
            set { _falhaGeraEvento = value; }
        }

        public virtual Boolean ValidaEntrada
        {
            get { return _validaEntrada; }
            set { _validaEntrada = value; }
        }

        /// <summary>
        /// The Valida triple has tighter limits than the main one: 10 characters for the receiver
        /// type and 5 each for address and reader, against 255 for their counterparts.
        /// </summary>
        [MaxLength(10)]
        public virtual String TipoReceptorValida
        {
            get { return _tipoReceptorValida; }
            set { _tipoReceptorValida = value; }
        }

        [MaxLength(5)]
        public virtual String EnderecoValida
        {
            get { return _enderecoValida; }
            set { _enderecoValida = value; }
        }

        [MaxLength(5)]
        public virtual String LeitorValida
        {
            get { return _leitorValida; }
            set { _leitorValida = value; }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
