/*
 * Groups one user's data: NumeroApartamento, Numero and Nome, a PRT_Int_UsuarioDTO, three counts,
 * and the lists ListaChaveiros, ListaControles and ListaTemplates.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Movimentacoes
{
    public class UsuarioRemote
    {
        #region Atributos da Interface

        public string NumeroApartamento { get; set; }
        public int Numero { get; set; }
        public string Nome { get; set; }

        public PRT_Int_UsuarioDTO Usuario { get; set; }

        /// <summary>
        /// The counts are stored apart from the lists; counts start at 0 and lists start null, so a
        /// count need not match its list's Count.
        /// </summary>
        public int NumeroChaveios { get; set; }
        public int NumeroControles { get; set; }
        public int NumeroTemplates { get; set; }

        public List<PRT_Int_ChaveiroDTO> ListaChaveiros { get; set; }
        public List<PRT_Int_ControlesDTO> ListaControles { get; set; }
        public List<PRT_Int_TemplateDTO> ListaTemplates { get; set; }

        #endregion Atributos da Interface
    }
}
