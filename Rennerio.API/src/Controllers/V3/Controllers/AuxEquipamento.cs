#region Imports

using System;
using Rennerio.Classes;

#endregion Imports

namespace Rennerio.API.Controllers.V3.Controllers
{
    /// <summary>
    /// Holds values without validation: Descricao and TipoEquipamento stay null and UltimoAcesso
    /// stays DateTime.MinValue until assigned, so readers must allow for those defaults.
    /// </summary>
    internal class AuxEquipamento
    {
        /// <summary>
        /// Código do cliente
        /// </summary>
        public int CodigoCliente { get; set; }

        /// <summary>
        /// Código do equipamento
        /// </summary>
        public int CodigoEquipamento { get; set; }

        /// <summary>
        /// Descrição do equipamento
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Data do último acesso no equipamento
        /// </summary>
        public DateTime UltimoAcesso { get; set; }

        /// <summary>
        /// Tipo do equipamento
        /// </summary>
        public string TipoEquipamento { get; set; }
    }
}
