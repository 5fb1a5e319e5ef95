/*
 * View contract with read-write Consulta and client code integers, plus a write-only list and a
 * read-write selection of the same DTO type.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Consultas
{
    public interface ICMorphoView
    {
        int Consulta { set; get; }

        int CodigoCliente { get; set; }
        List<PRO_IdemiaMorphoDTO> ListaMorpho { set; }

        PRO_IdemiaMorphoDTO MorphoSelecionado { set; get; }
    }
}
