/*
 * Maps table PRO_PlacaMultiAcionamento, where each row describes a relay board reached over the
 * network. It stores the host, a numeric port, credentials and the number of relays. Each public
 * property forwards to a private auto-property. The constructor gives the relay count a default of
 * 10 and stamps the creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_PlacaMultiAcionamento")]
    public class PRO_PlacaMultiAcionamentoDTO
    {
        /// <summary>
        /// Sets QuantidadeRele to 10. Nothing else assigns CodigoPlaca before the check on the next
        /// line, so it still holds 0 there, the condition 0 &lt;= 0 holds, and DataCadastro is set
        /// to the current local time. Descricao, Host, Usuario and Senha stay null.
        /// </summary>
        public PRO_PlacaMultiAcionamentoDTO()
        {
            QuantidadeRele = 10;
            if (CodigoPlaca <= 0) DataCadastro = DateTime.Now;
        }

        private int _codigoPlaca { get; set; }
        private int _codigoCliente { get; set; }
        private string _descricao { get; set; }
        private string _host { get; set; }
        private int _porta { get; set; }
        private string _usuario { get; set; }
        private string _senha { get; set; }
        private int _quantidadeRele { get; set; }
        private System.DateTime _dataCadastro { get; set; }


        /// <summary>
        /// This is the identity key generated by the database, named CodigoPlaca rather than
        /// Codigo.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoPlaca { get { return _codigoPlaca; } set { _codigoPlaca = value; } }
        public virtual int CodigoCliente { get { return _codigoCliente; } set { _codigoCliente = value; } }
        public virtual string Descricao { get { return _descricao; } set { _descricao = value; } }
        public virtual string Host { get { return _host; } set { _host = value; } }
        /// <summary>
        /// Porta is an int here, while some other device classes store their port as a string.
        /// </summary>
        public virtual int Porta { get { return _porta; } set { _porta = value; } }
        public virtual string Usuario { get { return _usuario; } set { _usuario = value; } }
        public virtual string Senha { get { return _senha; } set { _senha = value; } }
        public virtual int QuantidadeRele { get { return _quantidadeRele; } set { _quantidadeRele = value; } }
        public virtual System.DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
