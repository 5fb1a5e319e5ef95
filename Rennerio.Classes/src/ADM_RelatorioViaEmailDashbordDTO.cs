/*
 * Maps one row of ADM_RelatorioViaEmailDashbord as a flat per-client summary. It holds a client
 * code and name, a reference date kept as text, seven integer counters named by numeric ranges and
 * a percentage kept as text. It also holds six counters named by category, a total, a viewed-at
 * time and a creation time. The constructor gives every property a neutral value, so no string
 * starts null, and each public accessor only passes its value through to a private backing
 * property.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Classes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("ADM_RelatorioViaEmailDashbord")]
    public class ADM_RelatorioViaEmailDashbordDTO
    {
        /// <summary>
        /// Codigo 0 is a placeholder, because the Identity option leaves the key to the database on
        /// insert.
        /// </summary>
        public ADM_RelatorioViaEmailDashbordDTO()
        {
            Codigo =                0;
            CodigoCliente =         0;
            NomeCliente =           "";
            DataReferencia =        "";
            ZeroDez =               0;
            OnzeVinte =             0;
            VinteUmTrinta =         0;
            TrintaUmQuarenta =      0;
            QuarentaUmCinquenta =   0;
            CinquentaUmSessenta =   0;
            SessentaMais =          0;
            Porcetagem =            "";
            Visitante =             0;
            Prestador =             0;
            Funcionario =           0;
            Entregador =            0;
            Morador =               0;
            Outros =                0;
            Total =                 0;
            // Starts at the fixed date 2000-01-01 instead of the current time, so a new record's
            // VizualizadoEm is earlier than its DataCadastro, which the next line sets to
            // DateTime.Now.
            VizualizadoEm =         new DateTime(2000, 01, 01);
            DataCadastro =          DateTime.Now;
        }


        [Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        int _codigo { get; set; }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }
        int _codigoCliente { get; set; }

        public virtual string NomeCliente
        {
            get { return _nomeCliente; }
            set { _nomeCliente = value; }
        }
        string _nomeCliente { get; set; }

        /// <summary>
        /// Kept as a string, so no date format is enforced here, and whatever text the caller
        /// writes is what gets stored.
        /// </summary>
        public virtual string DataReferencia
        {
            get { return _dataReferencia; }
            set { _dataReferencia = value; }
        }
        string _dataReferencia { get; set; }
        
        /// <summary>
        /// First of seven range counters, ZeroDez through SessentaMais; none is derived from
        /// another, and each is set on its own.
        /// </summary>
        public virtual int ZeroDez
        {
            get { return _zeroDez; }
            set { _zeroDez = value; }
        }
        int _zeroDez { get; set; }

        public virtual int OnzeVinte
        {
            get { return _onzeVinte; }
            set { _onzeVinte = value; }
        }
        int _onzeVinte { get; set; }

        public virtual int VinteUmTrinta
        {
            get { return _vinteUmTrinta; }
            set { _vinteUmTrinta = value; }
        }
        int _vinteUmTrinta { get; set; }

        public virtual int TrintaUmQuarenta
        {
            get { return _trintaUmQuarenta; }
            set { _trintaUmQuarenta = value; }
        }
        int _trintaUmQuarenta { get; set; }
        
        public virtual int QuarentaUmCinquenta
        {
            get { return _quarentaUmCinquenta; }
            set { _quarentaUmCinquenta = value; }
        }
        int _quarentaUmCinquenta { get; set; }

        public virtual int CinquentaUmSessenta
        {
            get { return _cinquentaUmSessenta; }
            set { _cinquentaUmSessenta = value; }
        }
        int _cinquentaUmSessenta { get; set; }

        public virtual int SessentaMais
        {
            get { return _sessentaMais; }
            set { _sessentaMais = value; }
        }
        int _sessentaMais { get; set; }

        /// <summary>
        /// Percentage held as text, so its formatting, such as the decimal separator or a percent
        /// sign, is decided by whoever fills it and not by this class.
        /// </summary>
        public virtual string Porcetagem
        {
            get { return _porcetagem; }
            set { _porcetagem = value; }
        }
        string _porcetagem { get; set; }
        /// <summary>
        /// First of six category counters, Visitante through Outros.
        /// </summary>
        public virtual int Visitante
        {
            get { return _visitante; }
            set { _visitante = value; }
        }
        int _visitante { get; set; }

        public virtual int Prestador
        {
            get { return _prestador; }
            set { _prestador = value; }
        }
        int _prestador { get; set; }

        public virtual int Funcionario
        {
            get { return _funcionario; }
            set { _funcionario = value; }
        }
        int _funcionario { get; set; }

        public virtual int Entregador
        {
            get { return _entregador; }
            set { _entregador = value; }
        }
        int _entregador { get; set; }

        public virtual int Morador
        {
            get { return _morador; }
            set { _morador = value; }
        }
        int _morador { get; set; }

        public virtual int Outros
        {
            get { return _outros; }
            set { _outros = value; }
        }
        int _outros { get; set; }

        /// <summary>
        /// Total is a plain stored value; nothing here adds the range or category counters into it,
        /// so callers keep it consistent themselves.
        /// </summary>
        public virtual int Total
        {
            get { return _total; }
            set { _total = value; }
        }
        int _total { get; set; }        

        public virtual DateTime VizualizadoEm
        {
            get { return _visualizadoEm; }
            set { _visualizadoEm = value; }
        }
        DateTime _visualizadoEm { get; set; }

        /// <summary>
        /// Local time, not UTC, taken when the object is constructed.
        /// </summary>
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        DateTime _dataCadastro { get; set; }

    }
}
