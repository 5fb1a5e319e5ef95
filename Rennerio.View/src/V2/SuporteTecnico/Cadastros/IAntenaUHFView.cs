/*
 * View contract with a read-write client code, Marca string and antena, plus write-only antena and
 * acionador lists.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface IAntenaUHFView
    {
        int CodigoCliente { get; set; }

        string Marca { get; set; }

        PRO_AntenaUHFDTO Antena { get; set; }

        List<PRO_AntenaUHFDTO> ListaAntenas { set; }

        List<PRT_AcionadorDTO> ListaAcionadores { set; }
    }
}
