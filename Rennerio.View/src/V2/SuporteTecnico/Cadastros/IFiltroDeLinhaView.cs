/*
 * View contract with a read-write filtro de linha and client code, and a write-only list of the
 * same DTO type.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface IFiltroDeLinhaView
    {
        int CodigoCliente { get; set; }

        PRO_FiltroDeLinhaDTO FiltroDeLinha { get; set; }

        List<PRO_FiltroDeLinhaDTO> ListaFiltroDeLinha { set; }
    }
}
