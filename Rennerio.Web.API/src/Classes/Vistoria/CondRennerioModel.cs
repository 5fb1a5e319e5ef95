/*
 * Entity holding one client's settings. Codigo is the key and CodigoCliente links the client. A
 * set of boolean switches records which access and monitoring features are turned on, and the
 * remaining strings carry the trade name, legal name and address. With no constructor, the
 * booleans start false and the strings start null.
 */
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Classes.Vistoria
{
    public class CondRennerioModel
    {
        [Key]
        public int Codigo { get; set; }

        public int CodigoCliente { get; set; }

        public bool AberturaRemota { get; set; }

        public bool AprovacaoAutomatica { get; set; }

        public bool BloqueiaLojaPortal { get; set; }

        public bool DesabilitadoMonitoramento { get; set; }

        public bool EmEvidencia { get; set; }

        public bool NaoLigarSaida { get; set; }

        public bool SaidaControlada { get; set; }

        public bool UtilizaAutoCadastro { get; set; }

        public bool UtilizaBiometriaMaisCartao { get; set; }

        public bool UtilizaQRCode { get; set; }

        public bool UtilizaSenha { get; set; }

        public bool UtilizaUnicaContraSenha { get; set; }

        public bool UtlizaBiometria { get; set; }

        public string nomeFantasia { get; set; }

        public string razaoSocial { get; set; }

        public string logradouro { get; set; }

        public string numero { get; set; }

        public string bairro { get; set; }

        public string cidade { get; set; }

        public string uf { get; set; }

    }
}
