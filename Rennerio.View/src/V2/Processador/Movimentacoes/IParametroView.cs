/*
 * View contract holding a read-write parametro DTO and a read-write imagem DTO.
 */
using Rennerio.Classes;

namespace Rennerio.View.V2.Processador.Movimentacoes
{
    public interface IParametroView
    {
        ADM_ParametroDTO Parametro { set; get; }

        PRT_ImagemDTO Imagem { set; get; }
    }
}
