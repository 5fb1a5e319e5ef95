/*
 * Passes the PRT_ApartamentoDTO list through the SetUnidades method instead of a property,
 * alongside the read-write Biometria and CodigoCliente.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IUsuarioControlIDView
    {
        PRT_BiometriaControlIDDTO Biometria { set; get; }
        void SetUnidades(List<PRT_ApartamentoDTO> unidades);
        int CodigoCliente { set; get; }
    }
}
