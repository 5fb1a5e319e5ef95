/*
 * Holds the values of one ADM_LOG record as virtual properties backed by private auto-properties,
 * and copies them into an ADM_LOGDTO, converting DataHora to local time along the way.
 */
using System;
using Rennerio.Mongo.Base;
using Rennerio.Classes;

namespace Rennerio.Mongo.Classes
{
    public class ADM_LOG : BaseClasses
    {
        /// <summary>
        /// These backing members are private auto-properties, not fields. The public virtual
        /// properties below pass values straight through with no checks, so a null string stays
        /// null.
        /// </summary>
        int _codigo               { get; set; }
        string _modulo            { get; set; }
        string _nomeUsuario       { get; set; }
        DateTime _dataHora        { get; set; }
        string _nomeTela          { get; set; }
        string _observacao        { get; set; }
        string _antes             { get; set; }
        string _depois            { get; set; }
        string _pc                { get; set; }

        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public virtual string Modulo
        {
            get { return _modulo; }
            set { _modulo = value; }
        }

        public virtual string NomeUsuario
        {
            get { return _nomeUsuario; }
            set { _nomeUsuario = value; }
        }

        public virtual DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }

        public virtual string NomeTela
        {
            get { return _nomeTela; }
            set { _nomeTela = value; }
        }

        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        public virtual string Antes
        {
            get { return _antes; }
            set { _antes = value; }
        }

        public virtual string Depois
        {
            get { return _depois; }
            set { _depois = value; }
        }

        public virtual string PC
        {
            get { return _pc; }
            set { _pc = value; }
        }

        #region Metodos
        /// <summary>
        /// Fills the caller's DTO in place and returns that same instance, so a null dto throws
        /// NullReferenceException. DataHora goes through DateTime.ToLocalTime. A Utc or Unspecified
        /// value is shifted, so 15:00 UTC becomes 12:00 on a machine at UTC-3. A Local value comes
        /// back unchanged.
        /// </summary>
        public ADM_LOGDTO Convert(ADM_LOGDTO dto)
        {
            dto.Codigo        = this.Codigo;
            dto.DataHora      = this.DataHora.ToLocalTime();
            dto.Modulo        = this.Modulo;
            dto.NomeUsuario   = this.NomeUsuario;
            dto.NomeTela      = this.NomeTela;
            dto.Observacao    = this.Observacao;
            dto.Antes         = this.Antes;
            dto.Depois        = this.Depois;
            dto.PC            = this.PC;
            return dto;
        }

        /// <summary>
        /// Hands Convert a fresh ADM_LOGDTO, so the result shares no instance with the result of
        /// any earlier call.
        /// </summary>
        public ADM_LOGDTO New()
        {
            return this.Convert(new ADM_LOGDTO());
        }
        #endregion
    }
}
