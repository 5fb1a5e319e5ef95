/*
 * Holds one monitoring-group row of ADM_GrupoMonitoramento, keyed by a Codigo the caller supplies
 * and the database never generates. Most properties are plain wrappers over private
 * auto-properties. The exception is HabilitadoParaReceberEventos, a bool with no storage of its
 * own: it is kept as a one-character string behind the private HabilitadoParaReceberEventosTMP
 * column property, and UtilClasses converts it both ways. Both constructors fill every property,
 * so a new instance has no null strings and is stamped with the local time of creation.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_GrupoMonitoramento")]
    public class ADM_GrupoMonitoramentoDTO
    {
        /// <summary>
        /// Codigo starts at 1 here, not 0 as in most other records. The key is the position the
        /// screen gives the group (01 to 30), not one the database generates.
        /// </summary>
        public ADM_GrupoMonitoramentoDTO()
        {
            Codigo = 1;
            Descricao = string.Empty;
            LimiteDeEventos = 0;
            // Goes through the bool setter, so the stored flag string holds the converted form of
            // false rather than null.
            HabilitadoParaReceberEventos = false;
            NumeroUsuariosConectados = 0;
            NumeroFila = "";
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Sets the same defaults as the parameterless constructor, but with a key chosen by the
        /// caller. Because the key is not generated, two groups saved with the same pCodigo clash
        /// on the primary key.
        /// </summary>
        public ADM_GrupoMonitoramentoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = string.Empty;
            LimiteDeEventos = 0;
            HabilitadoParaReceberEventos = false;
            NumeroUsuariosConectados = 0;
            NumeroFila = "";
            DataCadastro = DateTime.Now;

        }
        private int _codigo { get; set; }
        private string _descricao { get; set; }
        private int _limiteDeEventos { get; set; }
        /// <summary>
        /// Backing store for the enabled flag in its string form; only
        /// HabilitadoParaReceberEventosTMP reads or writes it.
        /// </summary>
        private string _habilitadoParaReceberEventos { get; set; }
        private int _numeroUsuariosConectados { get; set; }
        private string _numeroFila { get; set; }

        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Column("CodigoGrupoMonitoramento")]
        [JsonProperty("CodigoGrupoMonitoramento")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        [MaxLength(50)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public virtual int LimiteDeEventos
        {
            get { return _limiteDeEventos; }
            set { _limiteDeEventos = value; }
        }

        /// <summary>
        /// Maps the flag to its one-character column and is hidden from JSON, so serialized output
        /// carries only the bool below.
        /// </summary>
        [JsonIgnore]
        [MaxLength(1)]
        [Column("HabilitadoParaReceberEventos")]
        private string HabilitadoParaReceberEventosTMP
        {
            get { return _habilitadoParaReceberEventos; }
            set { _habilitadoParaReceberEventos = value; }
        }

        public virtual bool HabilitadoParaReceberEventos
        {
            // Every read converts the stored string again with nothing cached, so changing the TMP
            // value changes this result at once.
            get { return UtilClasses.TransformaBoolean(HabilitadoParaReceberEventosTMP); }
            set { HabilitadoParaReceberEventosTMP = UtilClasses.TransformaBooleanString(value); ; }
        }

        public virtual int NumeroUsuariosConectados
        {
            get { return _numeroUsuariosConectados; }
            set { _numeroUsuariosConectados = value; }
        }

        [MaxLength(10)]
        public virtual string NumeroFila
        {
            get { return _numeroFila; }
            set { _numeroFila = value; }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
