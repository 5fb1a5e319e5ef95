/*
 * View contract for dispositivos of a read-write unidade and a read-write Tipo string. The
 * dispositivo, pessoa and rota lists are write-only, but the veiculo and guarita lists also have
 * getters, so callers can read them back.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IDispositvoView
    {
        PRT_ApartamentoDTO Unidade { get; set; }

        string Tipo { get; set; }

        PRT_DispositivoDTO Dispositivo { get; set; }

        List<PRT_DispositivoDTO> ListaDispositivo { set; }

        List<PRT_PessoaDTO> ListaPessoas { set; }

        List<PRT_VeiculoDTO> ListaVeiculos { get; set; }

        List<PRO_RotaUniversalDTO> ListaRotas { set; }

        List<PRO_ModuloGuaritaDTO> ListaGuarita { get; set; }
    }
}
