/*
 * Represents one ADM_Mural entry: a title, a long description, who opened and closed it and when,
 * and whether it is finished. Both constructors start strings empty, Finalizado false and both
 * dates at UtilClasses.DataHoraMinima, so a new entry has no creation time until a caller sets
 * one. Unlike the other records, its properties are not virtual.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_Mural")]
    public class ADM_MuralDTO
    {
        private int _codigo { get; set; }
        private string _titulo { get; set; }
        private string _descricao { get; set; }
        private DateTime _dataCriacao { get; set; }
        private DateTime _dataFechado { get; set; }
        private bool _finalizado { get; set; }
        private string _usuarioAbriu { get; set; }
        private string _usuarioFechou { get; set; }



        public ADM_MuralDTO()
        {
            Codigo = 0;
            Titulo = string.Empty;
            Descricao = string.Empty;
            DataCriacao = UtilClasses.DataHoraMinima;
            DataFechado = UtilClasses.DataHoraMinima;
            Finalizado = false;
            UsuarioAbriu = "";
            UsuarioFechou = "";


        }

        /// <summary>
        /// Takes the key from the caller; the defaults match the parameterless constructor.
        /// </summary>
        public ADM_MuralDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Titulo = string.Empty;
            Descricao = string.Empty;
            DataCriacao = UtilClasses.DataHoraMinima;
            DataFechado = UtilClasses.DataHoraMinima;
            Finalizado = false;
            UsuarioAbriu = "";
            UsuarioFechou = "";

        }

        /// <summary>
        /// Identity key mapped to column and JSON name CodigoMural.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoMural")]
        [JsonProperty("CodigoMural")]
        public int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        [MaxLength(50)]
        public string Titulo
        {
            get { return _titulo; }
            set { _titulo = value; }
        }

        [MaxLength(8000)]
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public DateTime DataCriacao
        {
            get { return _dataCriacao; }
            set { _dataCriacao = value; }
        }

        /// <summary>
        /// Independent of Finalizado and UsuarioFechou. Nothing here sets the closing date or user
        /// when the entry is marked finished, so callers must update all three together.
        /// </summary>
        public DateTime DataFechado
        {
            get { return _dataFechado; }
            set { _dataFechado = value; }
        }

        public bool Finalizado
        {
            get { return _finalizado; }
            set { _finalizado = value; }
        }

        /// <summary>
        /// Both user fields allow 250 characters, far more than the 50 allowed for Titulo.
        /// </summary>
        [MaxLength(250)]
        public string UsuarioAbriu
        {
            get { return _usuarioAbriu; }
            set { _usuarioAbriu = value; }
        }

        [MaxLength(250)]
        public string UsuarioFechou
        {
            get { return _usuarioFechou; }
            set { _usuarioFechou = value; }
        }


    }
}
