/*
 * Describes one PRO_PlacaBrava record: a device with host address, API and HTTP ports, device
 * identifier and credentials, owned by a client code. Properties pass straight through to private
 * fields. Equality and hashing both use the pair Codigo plus CodigoCliente. Two instances with the
 * same pair therefore compare equal even when their other fields differ, and they act as one key
 * in hash-based sets and dictionaries.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_PlacaBrava")]
    public class PRO_PlacaBravaDTO
    {
        private Int32 _codigo;
        private Int32 _codigoCliente;
        private String _descricao;
        private String _hostIP;
        private String _portaAPI;
        private String _portaHttp;
        private String _deviceID;
        private String _usuario;
        private String _senha;


        #region Construtor da classe

        public PRO_PlacaBravaDTO()
        {

        }

        /// <summary>
        /// Sets only Codigo; neither constructor sets DataCadastro, so it stays DateTime.MinValue
        /// and strings stay null until assigned.
        /// </summary>
        public PRO_PlacaBravaDTO(int codigo)
        {
            Codigo = codigo;
        }

        #endregion construtotr da classe

        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual Int32 Codigo
        {
            get => _codigo;
            set => _codigo = value;
        }


        public virtual Int32 CodigoCliente
        {
            get => _codigoCliente;
            set => _codigoCliente = value;
        }


        [MaxLength(250)]
        public virtual String Descricao
        {
            get => _descricao;
            set => _descricao = value;
        }


        [MaxLength(50)]
        public virtual String HostIP
        {
            get => _hostIP;
            set => _hostIP = value;
        }


        /// <summary>
        /// Both ports are stored as text of at most 10 characters, so they are not validated as
        /// numbers here.
        /// </summary>
        [MaxLength(10)]
        public virtual String PortaAPI
        {
            get => _portaAPI;
            set => _portaAPI = value;
        }


        [MaxLength(10)]
        public virtual String PortaHttp
        {
            get => _portaHttp;
            set => _portaHttp = value;
        }


        [MaxLength(100)]
        public virtual String DeviceID
        {
            get => _deviceID;
            set => _deviceID = value;
        }


        [MaxLength(50)]
        public virtual String Usuario
        {
            get => _usuario;
            set => _usuario = value;
        }


        [MaxLength(50)]
        public virtual String Senha
        {
            get => _senha;
            set => _senha = value;
        }

        #region Defaults
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// The as cast yields null for null or for an object of another type, so both return false;
        /// a subclass instance passes the cast and is compared by the same two codes.
        /// </summary>
        public override bool Equals(object obj)
        {
            var p = obj as PRO_PlacaBravaDTO;
            return p != null &&
                   Codigo == p.Codigo &&
                   CodigoCliente == p.CodigoCliente;
        }

        /// <summary>
        /// Starts from a seed, then for each key field multiplies the running value and adds that
        /// field's hash; Int32.GetHashCode returns the integer itself, and in the default unchecked
        /// context the products wrap on overflow. Because the first field is multiplied once more
        /// than the second, the pair (1, 2) hashes differently from (2, 1). Equal objects share
        /// both codes and so always get the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            int p = -438561482;
            p = (p * -1521134295) + Codigo.GetHashCode();
            p = (p * -1521134295) + CodigoCliente.GetHashCode();
            return p;
        }


        #endregion
        #endregion

    }
}
