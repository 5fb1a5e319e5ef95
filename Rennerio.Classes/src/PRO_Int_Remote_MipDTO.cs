/*
 * Maps one row of the PRO_Int_Remote_Mip table: a remote unit reached by host, port, user and
 * password, with version and model text, eight numbered sensor slots and a last-reception time.
 * Each slot n is spread across three parallel properties: SensorN (up to 150 characters),
 * StatusSensorN (one character) and ContactIDN (up to five characters). Slot 3, for example, is
 * read from Sensor3, StatusSensor3 and ContactID3 together. The public virtual properties only
 * forward to private auto-properties. Both constructors load the same preset values for a new unit
 * and differ only in the key.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_Int_Remote_Mip")]
    public class PRO_Int_Remote_MipDTO
    {
        private Int32 _codigo { get; set; }
        private Int32 _codigoCliente { get; set; }
        private String _descricao { get; set; }
        private String _host { get; set; }
        private String _porta { get; set; }
        private String _usuario { get; set; }
        private String _senha { get; set; }
        private String _versao { get; set; }
        private String _modelo { get; set; }
        /// <summary>
        /// The eight sensor slots have no array or collection form. Code that walks the slots must
        /// name SensorN, StatusSensorN and ContactIDN for each n from 1 to 8. Adding a ninth slot
        /// means adding three properties and their defaults in both constructors.
        /// </summary>
        private String _sensor1 { get; set; }
        private String _sensor2 { get; set; }
        private String _sensor3 { get; set; }
        private String _sensor4 { get; set; }
        private String _sensor5 { get; set; }
        private String _sensor6 { get; set; }
        private String _sensor7 { get; set; }
        private String _sensor8 { get; set; }
        private String _statusSensor1 { get; set; }
        private String _statusSensor2 { get; set; }
        private String _statusSensor3 { get; set; }
        private String _statusSensor4 { get; set; }
        private String _statusSensor5 { get; set; }
        private String _statusSensor6 { get; set; }
        private String _statusSensor7 { get; set; }
        private String _statusSensor8 { get; set; }
        private String _contactID1 { get; set; }
        private String _contactID2 { get; set; }
        private String _contactID3 { get; set; }
        private String _contactID4 { get; set; }
        private String _contactID5 { get; set; }
        private String _contactID6 { get; set; }
        private String _contactID7 { get; set; }
        private String _contactID8 { get; set; }
        /// <summary>
        /// Starts at UtilClasses.DataHoraMinima in both constructors, not at the current time.
        /// </summary>
        private DateTime _ultimoRecebimento { get; set; }

        /// <summary>
        /// Gives every string a non-null default. Identity and connection fields start empty,
        /// Usuario and Modelo get fixed texts, all eight sensor labels get "VAGO", all statuses
        /// start empty and all contact IDs get "E135".
        /// </summary>
        public PRO_Int_Remote_MipDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.Descricao = String.Empty;
            this.Host = String.Empty;
            this.Porta = String.Empty;
            // Usuario starts with a fixed login name rather than empty, so a saved record carries
            // it unless a caller overwrites it.
            this.Usuario = "intelbras";
            this.Senha = String.Empty;
            this.Modelo = "REMOTE";
            this.Versao = String.Empty;
            this.UltimoRecebimento = UtilClasses.DataHoraMinima;
            this.Sensor1 = "VAGO";
            this.Sensor2 = "VAGO";
            this.Sensor3 = "VAGO";
            this.Sensor4 = "VAGO";
            this.Sensor5 = "VAGO";
            this.Sensor6 = "VAGO";
            this.Sensor7 = "VAGO";
            this.Sensor8 = "VAGO";
            // Statuses start as empty strings, which stay within the one-character column limit.
            this.StatusSensor1 = "";
            this.StatusSensor2 = "";
            this.StatusSensor3 = "";
            this.StatusSensor4 = "";
            this.StatusSensor5 = "";
            this.StatusSensor6 = "";
            this.StatusSensor7 = "";
            this.StatusSensor8 = "";
            // The four-character default stays within the five-character MaxLength on each
            // ContactIDN.
            this.ContactID1 = "E135";
            this.ContactID2 = "E135";
            this.ContactID3 = "E135";
            this.ContactID4 = "E135";
            this.ContactID5 = "E135";
            this.ContactID6 = "E135";
            this.ContactID7 = "E135";
            this.ContactID8 = "E135";
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Repeats every default of the parameterless constructor line for line, taking only the
        /// key from pCodigo. A change to any default has to be made in both places.
        /// </summary>
        public PRO_Int_Remote_MipDTO(Int32 pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.Descricao = String.Empty;
            this.Host = String.Empty;
            this.Porta = String.Empty;
            this.Usuario = "intelbras";
            this.Senha = String.Empty;
            this.Modelo = "REMOTE";
            this.Versao = String.Empty;
            this.UltimoRecebimento = UtilClasses.DataHoraMinima;
            this.Sensor1 = "VAGO";
            this.Sensor2 = "VAGO";
            this.Sensor3 = "VAGO";
            this.Sensor4 = "VAGO";
            this.Sensor5 = "VAGO";
            this.Sensor6 = "VAGO";
            this.Sensor7 = "VAGO";
            this.Sensor8 = "VAGO";
            this.StatusSensor1 = "";
            this.StatusSensor2 = "";
            this.StatusSensor3 = "";
            this.StatusSensor4 = "";
            this.StatusSensor5 = "";
            this.StatusSensor6 = "";
            this.StatusSensor7 = "";
            this.StatusSensor8 = "";
            this.ContactID1 = "E135";
            this.ContactID2 = "E135";
            this.ContactID3 = "E135";
            this.ContactID4 = "E135";
            this.ContactID5 = "E135";
            this.ContactID6 = "E135";
            this.ContactID7 = "E135";
            this.ContactID8 = "E135";
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// No Column attribute renames this key, unlike PRO_Int_DispositivosDTO and
        /// PRO_Int_PorteiroDTO, so it maps under its own name Codigo. The database assigns it on
        /// insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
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

        [MaxLength(50)]
        public virtual String Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// The port is text of at most five characters, enough for any TCP port up to 65535.
        /// </summary>
        [MaxLength(5)]
        public virtual String Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        /// <summary>
        /// Usuario and Senha allow 50 characters here, wider than the 20 used for the same fields
        /// on PRO_Int_PorteiroDTO.
        /// </summary>
        [MaxLength(50)]
        public virtual String Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        [MaxLength(50)]
        public virtual String Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        /// <summary>
        /// Versao starts empty and Modelo starts as "REMOTE". Neither is checked against a list in
        /// this class.
        /// </summary>
        [MaxLength(50)]
        public virtual String Versao
        {
            get { return _versao; }
            set { _versao = value; }
        }

        [MaxLength(50)]
        public virtual String Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        /// <summary>
        /// A plain value with no update logic in this class, so whatever code records receptions
        /// must set it.
        /// </summary>
        public virtual DateTime UltimoRecebimento
        {
            get { return _ultimoRecebimento; }
            set { _ultimoRecebimento = value; }
        }

        /// <summary>
        /// Sensor labels take up to 150 characters, and the "VAGO" default gives each slot a
        /// non-null label from construction.
        /// </summary>
        [MaxLength(150)]
        public virtual String Sensor1
        {
            get { return _sensor1; }
            set { _sensor1 = value; }
        }

        [MaxLength(150)]
        public virtual String Sensor2
        {
            get { return _sensor2; }
            set { _sensor2 = value; }
        }

        [MaxLength(150)]
        public virtual String Sensor3
        {
            get { return _sensor3; }
            set { _sensor3 = value; }
        }

        [MaxLength(150)]
        public virtual String Sensor4
        {
            get { return _sensor4; }
            set { _sensor4 = value; }
        }

        [MaxLength(150)]
        public virtual String Sensor5
        {
            get { return _sensor5; }
            set { _sensor5 = value; }
        }

        [MaxLength(150)]
        public virtual String Sensor6
        {
            get { return _sensor6; }
            set { _sensor6 = value; }
        }

        [MaxLength(150)]
        public virtual String Sensor7
        {
            get { return _sensor7; }
            set { _sensor7 = value; }
        }

        [MaxLength(150)]
        public virtual String Sensor8
        {
            get { return _sensor8; }
            set { _sensor8 = value; }
        }

        /// <summary>
        /// Each status holds at most one character, but the class does not limit which characters
        /// are used.
        /// </summary>
        [MaxLength(1)]
        public virtual String StatusSensor1
        {
            get { return _statusSensor1; }
            set { _statusSensor1 = value; }
        }

        [MaxLength(1)]
        public virtual String StatusSensor2
        {
            get { return _statusSensor2; }
            set { _statusSensor2 = value; }
        }

        [MaxLength(1)]
        public virtual String StatusSensor3
        {
            get { return _statusSensor3; }
            set { _statusSensor3 = value; }
        }

        [MaxLength(1)]
        public virtual String StatusSensor4
        {
            get { return _statusSensor4; }
            set { _statusSensor4 = value; }
        }

        [MaxLength(1)]
        public virtual String StatusSensor5
        {
            get { return _statusSensor5; }
            set { _statusSensor5 = value; }
        }

        [MaxLength(1)]
        public virtual String StatusSensor6
        {
            get { return _statusSensor6; }
            set { _statusSensor6 = value; }
        }

        [MaxLength(1)]
        public virtual String StatusSensor7
        {
            get { return _statusSensor7; }
            set { _statusSensor7 = value; }
        }

        [MaxLength(1)]
        public virtual String StatusSensor8
        {
            get { return _statusSensor8; }
            set { _statusSensor8 = value; }
        }

        /// <summary>
        /// ContactIDN pairs with the SensorN and StatusSensorN of the same number. The
        /// five-character limit is declared only through MaxLength, so a longer value is caught by
        /// whatever validates these attributes, not by this setter.
        /// </summary>
        [MaxLength(5)]
        public virtual String ContactID1
        {
            get { return _contactID1; }
            set { _contactID1 = value; }
        }

        [MaxLength(5)]
        public virtual String ContactID2
        {
            get { return _contactID2; }
            set { _contactID2 = value; }
        }

        [MaxLength(5)]
        public virtual String ContactID3
        {
            get { return _contactID3; }
            set { _contactID3 = value; }
        }

        [MaxLength(5)]
        public virtual String ContactID4
        {
            get { return _contactID4; }
            set { _contactID4 = value; }
        }

        [MaxLength(5)]
        public virtual String ContactID5
        {
            get { return _contactID5; }
            set { _contactID5 = value; }
        }

        [MaxLength(5)]
        public virtual String ContactID6
        {
            get { return _contactID6; }
            set { _contactID6 = value; }
        }

        [MaxLength(5)]
        public virtual String ContactID7
        {
            get { return _contactID7; }
            set { _contactID7 = value; }
        }

        [MaxLength(5)]
        public virtual String ContactID8
        {
            get { return _contactID8; }
            set { _contactID8 = value; }
        }

        /// <summary>
        /// Set to the local DateTime.Now at construction, as on the other entities in this
        /// namespace.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
