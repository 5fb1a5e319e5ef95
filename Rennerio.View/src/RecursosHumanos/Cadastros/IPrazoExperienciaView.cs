/*
 * PrazoExperiencia can be read and written, while ListaPrazoExperiencia is a write-only list the
 * view receives.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.RecursosHumanos.Cadastros
{
    public interface IPrazoExperienciaView
    {
        List<RH_PrazoExperienciaDTO> ListaPrazoExperiencia { set; }
        RH_PrazoExperienciaDTO PrazoExperiencia { get; set; }
    }
}
