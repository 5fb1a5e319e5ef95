/*
 * Flat record of one registered entry: text fields such as Tipo, Serial and Contador, boolean
 * flags, two dates, and integer levels and counters, with no behaviour.
 */
using Rennerio.Classes;
using System;

namespace Rennerio.View.Processador.Movimentacoes
{
    public class RetornoCadastradosPlaca
    {
        #region Atributos da Interface

        public string Tipo { get; set; }
        public string Serial { get; set; }
        public string Contador { get; set; }
        public bool SaidaCofre { get; set; }
        public bool Visitante { get; set; }
        public bool ControleVagasID { get; set; }
        public bool DuplaValidacao { get; set; }
        public bool Panico { get; set; }
        public string StatusBateria { get; set; }
        public string UltimoAcionamento { get; set; }
        /// <summary>
        /// DataIncial and DataFinal are plain DateTime values. Until assigned they hold
        /// DateTime.MinValue, and nothing here checks their order.
        /// </summary>
        public DateTime DataIncial { get; set; }
        public DateTime DataFinal { get; set; }
        public int AntiPassBack { get; set; }

        public int Rota { get; set; }

        public int Nivel { get; set; }
        public int Creditos { get; set; }
        public string Identificacao { get; set; }
        public string Bloco { get; set; }
        public string Unidade { get; set; }

        #endregion Atributos da Interface
    }
}
