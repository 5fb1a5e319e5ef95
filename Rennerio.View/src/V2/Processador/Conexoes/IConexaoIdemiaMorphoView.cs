/*
 * Holds a read-write DTO and a get-only HasMultiFingerSensor flag that callers cannot assign
 * through this interface.
 */
using Rennerio.Classes;
using System;

namespace Rennerio.View.V2.Processador.Conexoes
{
    public interface IConexaoIdemiaMorphoView
    {
        PRO_IdemiaMorphoDTO Morpho { get; set; }
        Boolean HasMultiFingerSensor { get; }
    }
}
