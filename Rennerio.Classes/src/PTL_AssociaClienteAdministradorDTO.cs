/*
 * Links a CodigoCliente with a CodigoUsuario in table PTL_AssociaClienteAdministrador and carries
 * five yes/no flags: Cadastros, Relatorios, Recursos, Loja and MeusDados. Each flag is stored as a
 * one-character string in a private TMP property whose Column attribute carries the flag's name.
 * It is exposed as a public bool that converts on every get and set through
 * UtilClasses.TransformaBoolean and TransformaBooleanString. Both constructors set all five flags
 * to false, and that value passes through the same conversion.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PTL_AssociaClienteAdministrador")]
    public class PTL_AssociaClienteAdministradorDTO
    {
        /// <summary>
        /// The five flag members hold strings, not bools, because the conversion to and from bool
        /// happens in the public properties.
        /// </summary>
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private int _codigoUsuario { get; set; }
        private string _cadastros { get; set; }
        private string _relatorios { get; set; }
        private string _recursos { get; set; }
        private string _loja { get; set; }
        private string _meusDados { get; set; }

        /// <summary>
        /// Every flag is assigned through its bool property, so each backing string ends up holding
        /// whatever TransformaBooleanString returns for false.
        /// </summary>
        public PTL_AssociaClienteAdministradorDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            CodigoUsuario = 0;
            Cadastros = false;
            Relatorios = false;
            Recursos = false;
            Loja = false;
            MeusDados = false;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Same as the parameterless constructor, with Codigo taken from pCodigo.
        /// </summary>
        public PTL_AssociaClienteAdministradorDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            CodigoUsuario = 0;
            Cadastros = false;
            Relatorios = false;
            Recursos = false;
            Loja = false;
            MeusDados = false;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Identity key, named CodigoAssociacao in the table and in JSON.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoAssociacao"), JsonProperty("CodigoAssociacao")]
        public virtual int Codigo
        {
            get
            {
                return _codigo;
            }

            set
            {
                _codigo = value;
            }
        }

        public virtual int CodigoCliente
        {
            get
            {
                return _codigoCliente;
            }

            set
            {
                _codigoCliente = value;
            }
        }

        public virtual int CodigoUsuario
        {
            get
            {
                return _codigoUsuario;
            }

            set
            {
                _codigoUsuario = value;
            }
        }

        /// <summary>
        /// Storage form of the Cadastros flag: private, limited to one character, given the column
        /// name Cadastros and kept out of JSON, so JSON carries the bool form instead. Whatever
        /// TransformaBooleanString produces has to fit in that one character.
        /// </summary>
        [MaxLength(1)]
        [Column("Cadastros"), JsonIgnore]
        private string CadastrosTMP
        {
            get
            {
                return _cadastros;
            }

            set
            {
                _cadastros = value;
            }
        }

        /// <summary>
        /// Each read converts the stored string with TransformaBoolean and each write converts back
        /// with TransformaBooleanString. What an empty or unexpected stored string becomes is
        /// decided by UtilClasses, not here.
        /// </summary>
        public virtual bool Cadastros
        {
            get
            {
                return UtilClasses.TransformaBoolean(CadastrosTMP);
            }

            set
            {
                CadastrosTMP = UtilClasses.TransformaBooleanString(value);
            }
        }



        /// <summary>
        /// Relatorios, Recursos, Loja and MeusDados repeat the Cadastros pattern exactly: a private
        /// one-character TMP string with the column name and JsonIgnore, plus a public bool that
        /// converts on access.
        /// </summary>
        [MaxLength(1)]
        [Column("Relatorios"), JsonIgnore]
        private string RelatoriosTMP
        {
            get
            {
                return _relatorios;
            }

            set
            {
                _relatorios = value;
            }
        }

        public virtual bool Relatorios
        {
            get
            {
                return UtilClasses.TransformaBoolean(RelatoriosTMP);
            }

            set
            {
                RelatoriosTMP = UtilClasses.TransformaBooleanString(value);
            }
        }


        [MaxLength(1)]
        [Column("Recursos"), JsonIgnore]
        private string RecursosTMP
        {
            get
            {
                return _recursos;
            }

            set
            {
                _recursos = value;
            }
        }

        public virtual bool Recursos
        {
            get
            {
                return UtilClasses.TransformaBoolean(RecursosTMP);
            }

            set
            {
                RecursosTMP = UtilClasses.TransformaBooleanString(value);
            }
        }

        [MaxLength(1)]
        [Column("Loja"), JsonIgnore]
        private string LojaTMP
        {
            get
            {
                return _loja;
            }

            set
            {
                _loja = value;
            }
        }

        public virtual bool Loja
        {
            get
            {
                return UtilClasses.TransformaBoolean(LojaTMP);
            }

            set
            {
                LojaTMP = UtilClasses.TransformaBooleanString(value);
            }
        }

        [MaxLength(1)]
        [Column("MeusDados"), JsonIgnore]
        private string MeusDadosTMP
        {
            get
            {
                return _meusDados;
            }

            set
            {
                _meusDados = value;
            }
        }

        public virtual bool MeusDados
        {
            get
            {
                return UtilClasses.TransformaBoolean(MeusDadosTMP);
            }

            set
            {
                MeusDadosTMP = UtilClasses.TransformaBooleanString(value);
            }
        }

        /// <summary>
        /// DataCadastro is a plain DateTime, set to DateTime.Now by both constructors.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get
            {
                return _dataCadastro;
            }

            set
            {
                _dataCadastro = value;
            }
        }
    }
}
