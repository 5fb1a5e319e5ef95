/*
 * Logs a block or unblock of a device in ADM_LogBloqueioDipositivo. It keeps the client, device
 * and unit codes, a reason, the block flag and whether the entry has been seen. Unlike the
 * one-character flag pattern in other records, Bloqueio and Visualizado are stored as plain bools.
 * The device constructor copies three numbers from a PRT_DispositivoDTO, so the log holds its own
 * copies of those codes rather than a reference to the device.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_LogBloqueioDipositivo")]
    public class ADM_LogBloqueioDipositivoDTO
    {

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private int _codigoDispositivo { get; set; }
        private int _codigoUnidade { get; set; }
        private string _motivo { get; set; }
        private bool _bloqueio { get; set; }
        private bool _visualizado { get; set; }
        private DateTime _dataCadastro { get; set; }
        public ADM_LogBloqueioDipositivoDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            CodigoDispositivo = 0;
            CodigoUnidade = 0;
            Motivo = "";
            // The parameterless default describes a block, not an unblock; to log an unblock, a
            // caller must set this to false.
            Bloqueio = true;
            Visualizado = false;
            DataCadastro = DateTime.Now;
        }
        /// <summary>
        /// Every new entry starts unseen and is stamped with the local time of creation. A null
        /// pDispositivo throws NullReferenceException on its first use.
        /// </summary>
        public ADM_LogBloqueioDipositivoDTO(PRT_DispositivoDTO pDispositivo, bool pBloqueio, string pMotivo)
        {
            Codigo = 0;
            CodigoCliente = pDispositivo.CodigoCliente;
            CodigoDispositivo = pDispositivo.Codigo;
            CodigoUnidade = pDispositivo.CodigoUnidade;
            Motivo = pMotivo;
            Bloqueio = pBloqueio;
            Visualizado = false;
            DataCadastro = DateTime.Now;
        }
        /// <summary>
        /// Starts at 0 and receives its value from the database identity on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        public virtual int CodigoDispositivo
        {
            get { return _codigoDispositivo; }
            set { _codigoDispositivo = value; }
        }
        public virtual int CodigoUnidade
        {
            get { return _codigoUnidade; }
            set { _codigoUnidade = value; }
        }

        public virtual string Motivo
        {
            get { return _motivo; }
            set { _motivo = value; }
        }

        public virtual bool Bloqueio
        {
            get { return _bloqueio; }
            set { _bloqueio = value; }
        }
        public virtual bool Visualizado
        {
            get { return _visualizado; }
            set { _visualizado = value; }
        }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }


    }
}
