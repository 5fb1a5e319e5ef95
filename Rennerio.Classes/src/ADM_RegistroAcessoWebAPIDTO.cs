/*
 * Maps one row of ADM_RegistroAcessoWebAPI, a counter record identified by controller, endpoint
 * and route, with a reference month and year, a long hit count and the time of the latest access.
 * Every accessor reads and writes a private backing property with no checks.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Classes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("ADM_RegistroAcessoWebAPI")]
    public class ADM_RegistroAcessoWebAPIDTO
    {
        /// <summary>
        /// Sets nothing, so the strings start null, the numbers at 0 and DataHoraUltmoAcesso at
        /// DateTime's default of 0001-01-01 00:00.
        /// </summary>
        public ADM_RegistroAcessoWebAPIDTO()
        {
        }

        [Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        int _codigo { get; set; }

        public virtual string Controller
        {
            get { return _controller; }
            set { _controller = value; }
        }
        string _controller { get; set; }

        public virtual string EndPoint
        {
            get { return _endPoint; }
            set { _endPoint = value; }
        }
        string _endPoint { get; set; }
        public virtual string Rota
        {
            get { return _rota; }
            set { _rota = value; }
        }
        string _rota { get; set; }

        public virtual int MesReferencia
        {
            get { return _mesReferencia; }
            set { _mesReferencia = value; }
        }
        int _mesReferencia { get; set; }

        public virtual int AnoReferencia
        {
            get { return _anoReferencia; }
            set { _anoReferencia = value; }
        }
        int _anoReferencia { get; set; }

        /// <summary>
        /// Declared long rather than int, so the count can pass 2,147,483,647 without overflowing.
        /// </summary>
        public virtual long Contador
        {
            get { return _contador; }
            set { _contador = value; }
        }
        long _contador { get; set; }

        public virtual DateTime DataHoraUltmoAcesso
        {
            get { return _dataHoraUltimoAcesso; }
            set { _dataHoraUltimoAcesso = value; }
        }
        DateTime _dataHoraUltimoAcesso { get; set; }
    }
}
