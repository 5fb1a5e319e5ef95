/*
 * CodigoCliente and one Facial record can be read and written. ListaFacial, ListaDispositivos and
 * ListaPessoas are write-only lists the view receives and cannot hand back.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IConfigFacialIntelbrasView
    {
        int CodigoCliente { set; get; }
        PRO_Intelbras_FacialDTO Facial { set; get; }
        List<PRO_Intelbras_FacialDTO> ListaFacial { set; }

        List<PRT_DispositivoDTO> ListaDispositivos { set; }
        List<PRT_PessoaDTO> ListaPessoas { set; }
    }
}
