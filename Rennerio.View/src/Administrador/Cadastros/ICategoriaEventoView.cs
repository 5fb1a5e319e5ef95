/*
 * Contract for a screen that exposes one editable ADM_CategoriaEventosDTO record and accepts a
 * write-only list of such records.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Administrador.Cadastros
{
    public interface ICategoriaEventoView
    {
        #region Atributos da Interface

        ADM_CategoriaEventosDTO CategoriaEventos { get; set; } 
		List<ADM_CategoriaEventosDTO> ListaCategoriaEventos { set; } 

		#endregion Atributos da Interface
    }
}
