/*
 * Carries one equipment-operation log entry: client, user, equipment type and code, operation,
 * device type and code, status, time and machine name. The class has no table or key attributes.
 * Every constructor stamps DataHora with the local time and NomeDaMaquina with the current
 * machine. Only the terminal constructor fills equipment fields, and the remaining strings stay
 * null until set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    public class ADM_LogEquipamentoDTO
    {
        private int codigo { get; set; }
        private int codigoCliente { get; set; }
        private string usuario { get; set; }
        private string tipoEquipamento { get; set; }
        private int codigoEquipamento { get; set; }
        private string tipoOperacao { get; set; }
        private string tipoDispositivo { get; set; }
        private int codigoDipositivo { get; set; }
        private string status { get; set; }
        private DateTime _dataHora { get; set; }
        private string _nomeDaMaquina { get; set; }
        public  ADM_LogEquipamentoDTO()
        {
            DataHora = DateTime.Now;
            NomeDaMaquina = System.Environment.MachineName.ToString();
        }
        public ADM_LogEquipamentoDTO(int codigo)
        {
            Codigo = codigo;
            DataHora = DateTime.Now;
            NomeDaMaquina = System.Environment.MachineName.ToString();
        }
        /// <summary>
        /// Copies the terminal's client, its Marca as TipoEquipamento and its Codigo as
        /// CodigoEquipamento. Usuario, TipoOperacao, TipoDispositivo, CodigoDipositivo and Status
        /// are left for the caller. A null terminal throws NullReferenceException.
        /// </summary>
        public ADM_LogEquipamentoDTO(PRO_TerminalBiometricoDTO terminal)
        {
            DataHora = DateTime.Now;
            NomeDaMaquina = System.Environment.MachineName.ToString();
            CodigoCliente = terminal.CodigoCliente;
            TipoEquipamento = terminal.Marca;
            CodigoEquipamento = terminal.Codigo;
        }
        public virtual int Codigo { get => codigo; set => codigo = value; }
        public virtual int CodigoCliente { get => codigoCliente; set => codigoCliente = value; }
        public virtual string Usuario { get => usuario; set => usuario = value; }
        public virtual string TipoEquipamento { get => tipoEquipamento; set => tipoEquipamento = value; }
        public virtual int CodigoEquipamento { get => codigoEquipamento; set => codigoEquipamento = value; }
        public virtual string TipoOperacao { get => tipoOperacao; set => tipoOperacao = value; }
        public virtual string TipoDispositivo { get => tipoDispositivo; set => tipoDispositivo = value; }
        public virtual int CodigoDipositivo { get => codigoDipositivo; set => codigoDipositivo = value; }
        public virtual string Status { get => status; set => status = value; }
        public virtual DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }
        /// <summary>
        /// The only property here that is not virtual, so a derived class cannot override it.
        /// </summary>
        public string NomeDaMaquina { get => _nomeDaMaquina; set => _nomeDaMaquina = value; }
    }
}
