/*
 * Holds one row of PRO_ComandoVirdi: a command string for a terminal, the user who issued it, its
 * creation time and whether it has finished. The finished state is stored as a one-character
 * string in a private property and exposed as a bool. It is converted through UtilClasses on every
 * read and write. The key is Codigo in code but CodigoComando in the table and in JSON.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;

namespace Rennerio.Classes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("PRO_ComandoVirdi")]
    public class PRO_ComandoVirdiDTO
    {
        /// <summary>
        /// Setting Finalizado to false goes through its setter, so the backing string is filled by
        /// TransformaBooleanString rather than left null. Codes start at 0, text is empty, and
        /// DataCadastro takes the local time.
        /// </summary>
        public PRO_ComandoVirdiDTO()
        {
            this.Codigo = 0;
            this.TerminalID = 0;
            this.Comando = string.Empty;
            this.Finalizado = false;
            this.Usuario = string.Empty;
            this.DataCadastro = System.DateTime.Now;

        }
        /// <summary>
        /// Same defaults as the parameterless constructor, with the key from pCodigo.
        /// </summary>
        public PRO_ComandoVirdiDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.TerminalID = 0;
            this.Comando = string.Empty;
            this.Finalizado = false;
            this.Usuario = string.Empty;
            this.DataCadastro = System.DateTime.Now;
        }

        private int _codigo { get; set; }
        private int _terminalID { get; set; }
        private string _comando { get; set; }
        private string _finalizado { get; set; }
        private string _usuario { get; set; }
        private DateTime _dataCadastro { get; set; }

        /// <summary>
        /// Column and JsonProperty both rename the key to CodigoComando, so renaming requires
        /// changing both attributes together.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Schema.Column("CodigoComando")]
        [JsonProperty("CodigoComando")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value;  }
        }

        public virtual int TerminalID
        {
            get { return _terminalID; }
            set { _terminalID = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Comando
        {
            get { return _comando; }
            set { _comando = value; }
        }

        /// <summary>
        /// Private string store tied to the Finalizado column and kept out of JSON, so serialized
        /// output carries only the bool.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.ComponentModel.DataAnnotations.Schema.Column("Finalizado")]
        [JsonIgnore]
        private string FinalizadoTMP
        {
            get { return _finalizado; }
            set { _finalizado = value; }
        }

        /// <summary>
        /// Each get converts the stored string with TransformaBoolean, and each set writes
        /// TransformaBooleanString(value) back.
        /// </summary>
        public virtual bool Finalizado
        {
            get { 
                return Rennerio.Classes.Base.UtilClasses.TransformaBoolean(FinalizadoTMP);
            }
            set {
                this.FinalizadoTMP = Rennerio.Classes.Base.UtilClasses.TransformaBooleanString(value);
            }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
