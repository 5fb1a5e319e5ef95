/*
 * View contract for residentes of a read-write apartamento. It holds read-write pessoa and
 * residente DTOs and write-only residente, perguntas and rota lists.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IResidenteView
    {
        List<PRT_ResidenteDTO> ListaResidente { set; }
        PRT_ApartamentoDTO Apartamento { get; set; }
        PRT_PessoaDTO Pessoa { get; set; }
        PRT_ResidenteDTO Residente { get; set; }
        List<ADM_PerguntasAcessoDTO> Perguntas { set; }
        List<PRO_RotaUniversalDTO> Rotas { set; }
    }
}
