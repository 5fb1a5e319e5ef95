/*
 * Audit-log entity persisted through the MongoDB driver, recording user, action, screen, module
 * and machine for a client, with a status, a note and a timestamp. Construction fills every field,
 * so a freshly built record carries no null strings: client code 0, empty texts, status "Nulo" and
 * the current UTC time. Each public property is a virtual pass-through to a private auto-property.
 */
using Rennerio.Classes.Base;
using Rennerio.Mongo.Base;
using MongoDB.Bson.Serialization.Attributes;
using System;

namespace Rennerio.Mongo.Classes
{
    public class ADM_Auditoria : BaseClasses
    {
        #region Metodos - Construtores
        public ADM_Auditoria()
        {
            this.CodigoCliente = 0;
            this.NomeUsuario = "";
            this.Acao = "";
            this.Observacao = "";
            // Status is the only text field that starts non-empty, with the literal "Nulo".
            this.Status = "Nulo";
            this.NomeTela = "";
            this.Modulo = "";
            this.Maquina = "";
            this.DataHora = DateTime.UtcNow;
        }
        #endregion

        #region Variáveis
        /// <summary>
        /// Private backing auto-properties with no Bson attribute; the driver's default mapping
        /// serializes the public properties below instead of these.
        /// </summary>
        private Int32 _codigoCliente { get; set; }
        private String _nomeUsuario { get; set; }
        private String _acao { get; set; }
        private String _observacao { get; set; }
        private String _status { get; set; }
        private String _nomeTela { get; set; }
        private String _modulo { get; set; }
        private String _maquina { get; set; }
        private DateTime _dataHora { get; set; }
        #endregion

        #region Metodos - Propridades
        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        public virtual String NomeUsuario
        {
            get { return _nomeUsuario; }
            set { _nomeUsuario = value; }
        }

        public virtual String Acao
        {
            get { return _acao; }
            set { _acao = value; }
        }

        public virtual String Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        public virtual String Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public virtual String NomeTela
        {
            get { return _nomeTela; }
            set { _nomeTela = value; }
        }

        public virtual String Modulo
        {
            get { return _modulo; }
            set { _modulo = value; }
        }

        public virtual String Maquina
        {
            get { return _maquina; }
            set { _maquina = value; }
        }

        /// <summary>
        /// BSON dates are stored as UTC; Kind = Local makes the value come back converted to local
        /// time, so a record built with UtcNow reads its DataHora as local time after a round trip.
        /// </summary>
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public virtual DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }
        #endregion
    }
}
