/*
 * Carries one biometric terminal result: client and apartment, terminal, ID, time, authentication
 * mode and type, authorization flag, device, result code, RFID, picture length and progress text.
 * Each public property reads and writes a private auto-property. The constructor gives every one
 * of them a starting value, so a new instance has no null strings.
 */
using Rennerio.Classes.Base;
using System;

namespace Rennerio.View.Processador.Movimentacoes
{
    public class RetornoTerminalBiometricoVirdi
    {
        /// <summary>
        /// Integers start at 0, strings at "", Autorizado at false, and DataHora at
        /// UtilClasses.DataHoraMinima. Code that detects an unset time should compare against that
        /// same value.
        /// </summary>
        public RetornoTerminalBiometricoVirdi()
        {
            CodigoCliente = 0;
            NumeroApartamento = "";
            Terminal = "";
            IDBiometria = 0;
            DataHora = UtilClasses.DataHoraMinima;

            AutenticacaoMode = 0;
            AutenticacaoType = 0;
            Autorizado = false;
            Device = 0;
            Result = 0;

            RFID = "";

            PictureDataLength = 0;
            Progresso = "";
        }

        #region Atributos da Interface

        /// <summary>
        /// These private auto-properties act as backing stores. Only the public accessors below
        /// expose them, and they hold the values the constructor seeds.
        /// </summary>
        private int _codigoCliente { get; set; }
        private string _numeroApartamento { get; set; }
        private string _terminal { get; set; }
        private int _iDBiometria { get; set; }
        private DateTime _dataHora { get; set; }
        private int _autenticacaoMode { get; set; }
        private int _autenticacaoType { get; set; }
        private bool _autorizado { get; set; }
        private int _device { get; set; }
        private int _result { get; set; }
        private string _rFID { get; set; }
        private int _pictureDataLength { get; set; }
        private string _progresso { get; set; }

        #endregion Atributos da Interface

        #region Acessores

        public int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        public string Terminal
        {
            get { return _terminal; }
            set { _terminal = value; }
        }

        public int IDBiometria
        {
            get { return _iDBiometria; }
            set { _iDBiometria = value; }
        }

        public DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }

        public int AutenticacaoMode
        {
            get { return _autenticacaoMode; }
            set { _autenticacaoMode = value; }
        }

        public int AutenticacaoType
        {
            get { return _autenticacaoType; }
            set { _autenticacaoType = value; }
        }

        /// <summary>
        /// Set independently of Result and AutenticacaoMode; nothing in this type derives
        /// authorization from them.
        /// </summary>
        public bool Autorizado
        {
            get { return _autorizado; }
            set { _autorizado = value; }
        }

        public int Device
        {
            get { return _device; }
            set { _device = value; }
        }

        public int Result
        {
            get { return _result; }
            set { _result = value; }
        }

        public string RFID
        {
            get { return _rFID; }
            set { _rFID = value; }
        }

        public int PictureDataLength
        {
            get { return _pictureDataLength; }
            set { _pictureDataLength = value; }
        }

        public string Progresso
        {
            get { return _progresso; }
            set { _progresso = value; }
        }

        /// <summary>
        /// Declared last but seeded to "" by the constructor, like Terminal and RFID.
        /// </summary>
        public string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }

        #endregion Acessores
    }
}
