using Rennerio.Classes;
using System;

namespace Rennerio.API.Classes.Auxiliares.PortariaWeb
{
    /// <summary>
    /// The last passage of a client as the web desk shows it: when, who, where and the unit visited.
    /// </summary>
    public class UltimoAcesso
    {
        public UltimoAcesso(PRO_PassagemDTO pPassagem, string pUnidade)
        {
            DataHora = pPassagem.DataHora;
            NomePessoa = pPassagem.NomePessoa;
            Evento = pPassagem.Evento;
            DescricaoEquipamento = pPassagem.DescricaoEquipamento;
            Unidade = pUnidade;
        }

        public DateTime DataHora { get; set; }
        public string NomePessoa { get; set; }
        public string Evento { get; set; }
        public string DescricaoEquipamento { get; set; }
        public string Unidade { get; set; }
    }
}
