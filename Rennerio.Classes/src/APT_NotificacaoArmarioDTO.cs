/*
 * Records a locker delivery notice for an apartment: a withdrawal code, a delivery identifier, a
 * status text, and the delivery and withdrawal times. Public virtual properties wrap private
 * auto-properties. Unlike the other classes here, it has no Table attribute and no MaxLength
 * limits. Its only constructor sets nothing, so strings start null, numbers at 0 and both times at
 * DateTime.MinValue.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    public class APT_NotificacaoArmarioDTO
    {
        public APT_NotificacaoArmarioDTO() { }

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _numeroApartamento { get; set; }
        /// <summary>
        /// CodigoRetirada and IDEntrega are strings, so leading zeros and non-digit characters are
        /// kept exactly as assigned.
        /// </summary>
        private string _codigoRetirada { get; set; }
        private string _idEntrega { get; set; }
        private string _status { get; set; }
        private DateTime _dataHoraEntrega { get; set; }
        private DateTime _dataHoraRetirada { get; set; }

        /// <summary>
        /// Codigo is the key, and the database supplies its value on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }

        public virtual string CodigoRetirada
        {
            get { return _codigoRetirada; }
            set { _codigoRetirada = value; }
        }

        public virtual string IDEntrega
        {
            get { return _idEntrega; }
            set { _idEntrega = value; }
        }

        /// <summary>
        /// Status is free text with no length limit or default.
        /// </summary>
        public virtual string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public virtual DateTime DataHoraEntrega
        {
            get { return _dataHoraEntrega; }
            set { _dataHoraEntrega = value; }
        }

        public virtual DateTime DataHoraRetirada
        {
            get { return _dataHoraRetirada; }
            set { _dataHoraRetirada = value; }
        }
    }
}
