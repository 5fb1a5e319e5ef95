/*
 * Represents one VPN configuration in the PRO_VPN table: encryption, credentials, local and remote
 * IDs, shared key and IP range for a client code. Unlike the neighbouring DTOs, the constructors
 * assign only DataCadastro and, in the second, Codigo. Every string property therefore starts as
 * null until it is assigned or loaded. No JSON attributes are applied.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_VPN")]
    public class PRO_VPNDTO
    {
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _criptografia { get; set; }
        private string _usuario { get; set; }
        private string _senha { get; set; }
        private string _localID { get; set; }
        private string _remoteID { get; set; }
        private string _chaveCompartilhada { get; set; }
        private string _rangeIP { get; set; }

        /// <summary>
        /// Only DataCadastro is set here. Code reading Criptografia, Usuario or the other strings
        /// on a fresh instance gets null, not an empty string.
        /// </summary>
        public PRO_VPNDTO()
        {
            DataCadastro = DateTime.Now;
        }
        /// <summary>
        /// Adds Codigo from pCodigo. Every other member is left exactly as in the parameterless
        /// constructor.
        /// </summary>
        public PRO_VPNDTO(int pCodigo)
        {
            Codigo = pCodigo;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Identity key with no Column rename, so it keeps the property name Codigo.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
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

        /// <summary>
        /// Every string property in this class carries the same MaxLength of 50, including
        /// ChaveCompartilhada and RangeIP.
        /// </summary>
        [MaxLength(50)]
        public virtual string Criptografia
        {
            get { return _criptografia; }
            set { _criptografia = value; }
        }

        [MaxLength(50)]
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        [MaxLength(50)]
        public virtual string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        [MaxLength(50)]
        public virtual string LocalID
        {
            get { return _localID; }
            set { _localID = value; }
        }

        [MaxLength(50)]
        public virtual string RemoteID
        {
            get { return _remoteID; }
            set { _remoteID = value; }
        }

        [MaxLength(50)]
        public virtual string ChaveCompartilhada
        {
            get { return _chaveCompartilhada; }
            set { _chaveCompartilhada = value; }
        }

        [MaxLength(50)]
        public virtual string RangeIP
        {
            get { return _rangeIP; }
            set { _rangeIP = value; }
        }

        /// <summary>
        /// Set only by the constructors to the local time at construction. A loaded or assigned
        /// value replaces it.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }


    }
}
