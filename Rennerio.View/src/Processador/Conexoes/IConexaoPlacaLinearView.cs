/*
 * Conectado is get-only, so the caller can read it through this contract but never set it.
 */
using System;

namespace Rennerio.View.Processador.Conexoes
{
    public interface IConexaoPlacaLinearView
    {
        Boolean Conectado { get; }
    }
}
