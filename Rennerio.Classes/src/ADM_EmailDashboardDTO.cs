/*
 * Describes a dashboard e-mail schedule in ADM_EmailDashboard: a client code and name, a
 * Relatorios text, a chosen day and time, and when the e-mail was last sent.
 */
using Rennerio.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System;

namespace Rennerio.Classes
{
    [Table("ADM_EmailDashboard")]
    public class ADM_EmailDashboardDTO
    {
        /// <summary>
        /// The only constructor. NomeCliente stays null and DiaHoraEscolhida stays at
        /// default(DateTime), because neither is set here.
        /// </summary>
        public ADM_EmailDashboardDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Relatorios = string.Empty;
            // UltimoEnvio starts at UtilClasses.DataHoraMinima rather than DateTime.MinValue.
            UltimoEnvio = UtilClasses.DataHoraMinima;
            DataCadastro = System.DateTime.Now;
        }

        private int _codigo { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }

        private int _codigoCliente { get; set; }
        public virtual int CodigoCliente { get { return _codigoCliente; } set { _codigoCliente = value; } }

        private string _nomeCliente { get; set; }
        /// <summary>
        /// Carries a client name alongside CodigoCliente; nothing here keeps the two consistent.
        /// </summary>
        public virtual string NomeCliente { get { return _nomeCliente; } set { _nomeCliente = value; } }

        private string _relatorios { get; set; }
        /// <summary>
        /// No length limit is declared for this text.
        /// </summary>
        public virtual string Relatorios { get { return _relatorios; } set { _relatorios = value; } }

        private DateTime _diaHoraEscolhida { get; set; }
        public virtual DateTime DiaHoraEscolhida { get { return _diaHoraEscolhida; } set { _diaHoraEscolhida = value; } }

        private DateTime _ultimoEnvio { get; set; }
        public virtual DateTime UltimoEnvio { get { return _ultimoEnvio; } set { _ultimoEnvio = value; } }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
