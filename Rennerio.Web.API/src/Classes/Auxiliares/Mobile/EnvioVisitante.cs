/*
 * Plain data shapes for the mobile API: a visitor sent for approval, the token and QR content of a
 * passive access, access and hourly visit counts, and replies for generic results, approvals and
 * logins. No type here has behaviour beyond setting defaults in its constructor.
 */
using Rennerio.Classes;

namespace Rennerio.Web.API.Classes.Auxiliares.Mobile
{
    public class EnvioVisitante // classe para envio de visitante para aprovação
    {
        public string Nome { get; set; }
        public string TipoDocumento { get; set; }
        public string Documento { get; set; }
        /// <summary>
        /// The visit date and both times are free strings, and no format is checked here.
        /// </summary>
        public string DataVisita { get; set; }
        public string HoraInicioVisita { get; set; }
        public string HoraFinalVisita { get; set; }
        public string ImagemVisitante { get; set; }
        public string Observacao { get; set; }
    }
    public class Passivo // classe para resposta de acessos passivos token / QrLido
    {
        public string token { get; set; }
        public string qrLido { get; set; }
    }

    public class QtdAcessos
    {
        public int CountVeiculos { get; set; }
        public int CountPedestres { get; set; }
        public int CountBio { get; set; }
        public int CountFacial { get; set; }
        public int CountTag { get; set; }
        public int Ref { get; set; }
        public string Descricao { get; set; }
    }

    public class QtdVisitasPorHora
    {
        /// <summary>
        /// A new instance is an empty hour bucket: every count starts at 0 and Descricao at
        /// "Intervalo".
        /// </summary>
        public QtdVisitasPorHora()
        {
            this.CountEntregador = 0;
            this.CountMorador = 0;
            this.CountPrestador = 0;
            this.CountVisitante = 0;
            this.HoraReferencia = 0;
            this.Descricao = "Intervalo"; 
            this.CountTotal = 0;
        }
        public int CountEntregador { get; set; }
        public int CountMorador { get; set; }
        public int CountPrestador { get; set; }
        public int CountVisitante { get; set; }
        /// <summary>
        /// CountTotal is set on its own, and nothing in this class keeps it equal to the sum of the
        /// other four counts.
        /// </summary>
        public int CountTotal { get; set; }

        public int HoraReferencia { get; set; }
        public string Descricao { get; set; }
    }

    public class RetornoGenerico // classe para retorno generico Success /Error
    {
        public string Retorno { get; set; }
    }

    public class RetornoAprovacao // classe para retorno visitante aprovado
    {
        public bool Aprovado { get; set; }
        public string MotivoDesaprovacao { get; set; }
    }

    public class RetornoLogin // classe para retorno login 
    {
        /// <summary>
        /// Strings start empty and the code at 0, so unset fields serialize as "" and 0 rather than
        /// null.
        /// </summary>
        public RetornoLogin()
        {
            ChaveUsuario = "";
            CodigoCliente = 0;
            NomeCliente = "";
            NumeroApartamento = "";
        }
        public string ChaveUsuario { get; set; }
        public int CodigoCliente { get; set; }
        public string NomeCliente { get; set; }
        public string NumeroApartamento { get; set; }
        /// <summary>
        /// The constructor does not set DadosUsuario, so it stays null until assigned.
        /// </summary>
        public APT_UsuarioDTO DadosUsuario { get; set; }
    }
}
