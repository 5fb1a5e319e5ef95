/*
 * Describes one recorder row in table PRT_DVR: the client it belongs to, connection data (host,
 * ports, user, password), four camera numbers, a face camera number, a monitoring flag and receive
 * and creation times. The two constructors fill the same defaults so no string starts null, except
 * that the parameterless one sets NumeroDVR to 4 and the Int32 one takes Codigo from its argument
 * and sets NumeroDVR to 0. Codigo is generated by the database and is named CodigoDVR both in the
 * table and in JSON, and string lengths are capped by MaxLength attributes.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_DVR")]
    public class PRT_DVRDTO
    {
        public PRT_DVRDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Descricao = string.Empty;
            Marca = string.Empty;
            HostIP = string.Empty;
            Porta = string.Empty;
            Usuario = string.Empty;
            Senha = string.Empty;
            // The other constructor sets NumeroDVR to 0 instead, so the value a new object gets
            // depends on which constructor built it.
            NumeroDVR = 4;
            NumeroCameraUm = 0;
            NumeroCameraDois = 0;
            NumeroCameraTres = 0;
            NumeroCameraQuatro = 0;
            PortaWeb = string.Empty;
            // Starts from UtilClasses.DataHoraMinima rather than from the creation time used for
            // DataCadastro.
            UltimoRecebimento = UtilClasses.DataHoraMinima;
            CameraRosto = 1;
            // The RTSP port is kept as text; "554" fits the five-character limit on PortaRTSP.
            PortaRTSP = "554";
            Monitoramento = false;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Sets Codigo from pCodigo; every other member gets the same default as the parameterless
        /// constructor except NumeroDVR, which is 0 here.
        /// </summary>
        public PRT_DVRDTO(Int32 pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Descricao = string.Empty;
            Marca = string.Empty;
            HostIP = string.Empty;
            Porta = string.Empty;
            Usuario = string.Empty;
            Senha = string.Empty;
            NumeroDVR = 0;
            NumeroCameraUm = 0;
            NumeroCameraDois = 0;
            NumeroCameraTres = 0;
            NumeroCameraQuatro = 0;
            PortaWeb = string.Empty;
            UltimoRecebimento = UtilClasses.DataHoraMinima;
            CameraRosto = 1;
            PortaRTSP = "554";
            Monitoramento = false;
            DataCadastro = DateTime.Now;
        }

        #region DataAnnotations Info

        /// <summary>
        /// All four attributes apply to Codigo across the region lines: the database generates it
        /// on insert, it is stored in column CodigoDVR, and Newtonsoft.Json reads and writes it
        /// under the name CodigoDVR.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoDVR")]
        [JsonProperty("CodigoDVR")]

        #endregion DataAnnotations Info
        public virtual Int32 Codigo { get; set; }


        /// <summary>
        /// Each backing member is a private auto-property, not a field, and each public virtual
        /// property only reads and writes its own one.
        /// </summary>
        private Int32 _codigoCliente { get; set; }
        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        private string _descricao { get; set; }
        #region DataAnnotations Info

        [MaxLength(250)]

        #endregion DataAnnotations Info
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        private string _marca { get; set; }
        #region DataAnnotations Info

        [MaxLength(50)]

        #endregion DataAnnotations Info
        public virtual string Marca
        {
            get { return _marca; }
            set { _marca = value; }
        }

        private string _hostIP { get; set; }
        #region DataAnnotations Info

        [MaxLength(50)]

        #endregion DataAnnotations Info
        public virtual string HostIP
        {
            get { return _hostIP; }
            set { _hostIP = value; }
        }

        private string _porta { get; set; }
        #region DataAnnotations Info

        /// <summary>
        /// Port as text capped at five characters, which holds any TCP port number up to 65535.
        /// </summary>
        [MaxLength(5)]

        #endregion DataAnnotations Info
        public virtual string Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        private string _usuario { get; set; }
        #region DataAnnotations Info

        [MaxLength(50)]

        #endregion DataAnnotations Info
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        private string _senha { get; set; }
        #region DataAnnotations Info

        [MaxLength(50)]

        #endregion DataAnnotations Info
        public virtual string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        /// <summary>
        /// Defaults to 4 or 0 depending on the constructor used.
        /// </summary>
        private Int32 _numeroDVR { get; set; }
        public virtual Int32 NumeroDVR
        {
            get { return _numeroDVR; }
            set { _numeroDVR = value; }
        }

        /// <summary>
        /// NumeroCameraUm through NumeroCameraQuatro are four fixed camera slots, each starting at
        /// 0 in both constructors.
        /// </summary>
        private Int32 _numeroCameraUm { get; set; }
        public virtual Int32 NumeroCameraUm
        {
            get { return _numeroCameraUm; }
            set { _numeroCameraUm = value; }
        }

        private Int32 _numeroCameraDois { get; set; }
        public virtual Int32 NumeroCameraDois
        {
            get { return _numeroCameraDois; }
            set { _numeroCameraDois = value; }
        }

        private Int32 _numeroCameraTres { get; set; }
        public virtual Int32 NumeroCameraTres
        {
            get { return _numeroCameraTres; }
            set { _numeroCameraTres = value; }
        }

        private Int32 _numeroCameraQuatro { get; set; }
        public virtual Int32 NumeroCameraQuatro
        {
            get { return _numeroCameraQuatro; }
            set { _numeroCameraQuatro = value; }
        }

        private string _portaWeb { get; set; }
        #region DataAnnotations Info

        /// <summary>
        /// PortaWeb allows up to ten characters, twice the limit of Porta and PortaRTSP.
        /// </summary>
        [MaxLength(10)]

        #endregion DataAnnotations Info
        public virtual string PortaWeb
        {
            get { return _portaWeb; }
            set { _portaWeb = value; }
        }

        private DateTime _ultimoRecebimento { get; set; }
        public virtual DateTime UltimoRecebimento
        {
            get { return _ultimoRecebimento; }
            set { _ultimoRecebimento = value; }
        }

        private string _portaRTSP { get; set; }
        #region DataAnnotations Info

        [MaxLength(5)]

        #endregion DataAnnotations Info
        public virtual string PortaRTSP
        {
            get { return _portaRTSP; }
            set { _portaRTSP = value; }
        }

        /// <summary>
        /// Defaults to 1 in both constructors, while the four camera slots default to 0.
        /// </summary>
        private Int32 _cameraRosto { get; set; }
        public virtual Int32 CameraRosto
        {
            get { return _cameraRosto; }
            set { _cameraRosto = value; }
        }

        /// <summary>
        /// Starts false in both constructors.
        /// </summary>
        private Boolean _monitoramento { get; set; }
        public virtual Boolean Monitoramento
        {
            get { return _monitoramento; }
            set { _monitoramento = value; }
        }

        /// <summary>
        /// Stamped with DateTime.Now at construction, local time.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
