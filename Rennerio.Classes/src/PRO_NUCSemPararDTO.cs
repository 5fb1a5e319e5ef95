/*
 * Holds one row of the PRO_NUCSemParar table as a plain data object: a client code, a description,
 * host, port, user name and password, a second client code and a creation time. Every property
 * reads and writes its own private field with no checks. The only constructor stamps DataCadastro
 * with the local clock; every other field starts at its type default, zero for integers and null
 * for strings, until the caller or the persistence layer fills it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Maps the class to the PRO_NUCSemParar table through data annotations.
    /// </summary>
    [Table("PRO_NUCSemParar")]
    public class PRO_NUCSemPararDTO
    {

        
        private int _codigo;
        
        private int _codigoCliente;

        private String _descricao;

        private String _host;

        private String _porta;

        private String _usuario;

        private String _senha;

        #region Defaults


        private DateTime _dataCadastro;


        #endregion

        public PRO_NUCSemPararDTO()
        {

            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// CodClienteSemParar is a separate integer from CodigoCliente; nothing in this class links
        /// or checks the two.
        /// </summary>
        private int _codClienteSemParar;

        public int CodClienteSemParar
        {
            get { return _codClienteSemParar; }
            set { _codClienteSemParar = value; }
        }


        public String Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        public String Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }


        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// Porta is text, so a port value is never parsed or range-checked here.
        /// </summary>
        public virtual String Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

       
        public virtual String Host
        {
            get { return _host; }
            set { _host = value; }
        }

        public virtual String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }
        /// <summary>
        /// Key plus Identity lets the database assign Codigo on insert, so a new instance carries 0
        /// until it is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]

        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
    }
}
