/*
 * ListaCliente and ListaPessoas are write-only, while Cliente can be both set and read back by the
 * caller.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Relatorio
{
    public interface IPessoasComFacialView
    {
        List<PRT_ClienteDTO> ListaCliente { set; }
        List<PRT_PessoaDTO> ListaPessoas { set; }
        PRT_ClienteDTO Cliente { set; get; }
    }
}
