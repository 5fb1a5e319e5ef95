/*
 * Describes one row of the PRT_Totem table, holding a client code, a phone code, a description,
 * user, password and token strings, and a registration timestamp. It derives from UtilClasses and,
 * unlike the other entity classes here, has only a parameterless constructor. That constructor
 * sets every member except Descricao, which starts null while the other strings start empty.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_Totem")]
    public class PRT_TotemDTO : UtilClasses
    {
        public PRT_TotemDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            CodigoTelefone = 0;
            Usuario = string.Empty;
            Senha = string.Empty;
            Token = string.Empty;
            DataCadastro = DateTime.Now;
        }

        //Propriedades
        private int _codigo { get; set; }
        /// <summary>
        /// Left at 0 by the constructor so the database assigns the identity value.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        private int _codigoCliente { get; set; }
        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        private int _codigoTelefone { get; set; }
        public virtual int CodigoTelefone
        {
            get { return _codigoTelefone; }
            set { _codigoTelefone = value; }
        }

        /// <summary>
        /// Neither this nor the other strings carry MaxLength, so the mapping sets no width for
        /// them.
        /// </summary>
        private string _descricao { get; set; }
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        private string _usuario { get; set; }
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        /// <summary>
        /// An ordinary string property; the getter and setter pass the value through unchanged.
        /// </summary>
        private string _senha { get; set; }
        public virtual string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        private string _token { get; set; }
        public virtual string Token
        {
            get { return _token; }
            set { _token = value; }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
