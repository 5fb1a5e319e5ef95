/*
 * Pairs an integer Codigo and a Descricao with Objeto, an untyped payload that the caller must
 * cast back to its real type.
 */
using System;

using Rennerio.Classes;
using Newtonsoft.Json;

namespace Rennerio.View.Processador.Movimentacoes
{
    public class TerminalFacial
    {
        #region Atributos da Interface

        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public Object Objeto { get; set; }

        #endregion Atributos da Interface
    }
}
