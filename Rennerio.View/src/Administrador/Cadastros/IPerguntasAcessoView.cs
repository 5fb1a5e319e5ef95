/*
 * Screen contract with a write-only ListaPerguntas and a read-write Pergunta, both typed with
 * ADM_PerguntasAcessoDTO, so only the single record can be read back.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Administrador.Cadastros
{
    public interface IPerguntasAcessoView
    {
        #region Atributos da Interface

        List<ADM_PerguntasAcessoDTO> ListaPerguntas { set; }
        ADM_PerguntasAcessoDTO Pergunta { get; set; }

        #endregion Atributos da Interface
    }
}
