/*
 * Represents one PRO_PlacaBravasModulo row: a module with a description and type, tied to a client
 * code and to a CodigoPlaca value. It declares no constructor, so every field starts at its
 * default, including DataCadastro at DateTime.MinValue. Equality and hashing use CodigoModulo plus
 * CodigoCliente, combined in the same way as PRO_PlacaBravaDTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_PlacaBravasModulo")]
    public class PRO_PlacaBravasModuloDTO
    {
        private Int32 _codigoModulo;
        private Int32 _codigoCliente;
        private Int32 _codigoPlaca;
        private String _descricao;
        private String _tipoModulo;

        private DateTime _dataCadastro;

        /// <summary>
        /// CodigoModulo is the identity key, filled by the database on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual Int32 CodigoModulo
        {
            get => _codigoModulo;
            set => _codigoModulo = value;
        }

        public virtual Int32 CodigoCliente
        {
            get => _codigoCliente;
            set => _codigoCliente = value;
        }

        /// <summary>
        /// Plain integer with no ForeignKey attribute or navigation property declared here.
        /// </summary>
        public virtual Int32 CodigoPlaca
        {
            get => _codigoPlaca;
            set => _codigoPlaca = value;
        }

        [MaxLength(250)]
        public virtual String Descricao
        {
            get => _descricao;
            set => _descricao = value;
        }

        [MaxLength(100)]
        public virtual String TipoModulo
        {
            get => _tipoModulo;
            set => _tipoModulo = value;
        }

        public virtual DateTime DataCadastro
        {
            get => _dataCadastro;
            set => _dataCadastro = value;
        }

        /// <summary>
        /// CodigoPlaca, Descricao and TipoModulo are ignored, so two rows with the same module and
        /// client codes compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var p = obj as PRO_PlacaBravasModuloDTO;
            return p != null &&
                   CodigoModulo == p.CodigoModulo &&
                   CodigoCliente == p.CodigoCliente;
        }

        /// <summary>
        /// Field order matters in this hash; it stays consistent with Equals because both read only
        /// CodigoModulo and CodigoCliente.
        /// </summary>
        public override int GetHashCode()
        {
            int p = -438561482;
            p = (p * -1521134295) + CodigoModulo.GetHashCode();
            p = (p * -1521134295) + CodigoCliente.GetHashCode();
            return p;
        }
    }
}
