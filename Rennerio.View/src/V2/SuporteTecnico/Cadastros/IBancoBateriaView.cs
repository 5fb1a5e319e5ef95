/*
 * View contract with a read-write banco and client code, and a write-only banco list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface IBancoBateriaView
    {
        int CodigoCliente { get; set; }
        PRO_BancoBateriaDTO Banco { get; set; }
        List<PRO_BancoBateriaDTO> ListaBancos { set; }
    }
}
