/*
 * Describes a Contact ID code and how it is handled: a description, a display color, several
 * on/off options, a related restore code, four integer image-time settings and an event count.
 * Unlike the other entities here, its key is the code string itself, inherited from
 * BaseClasseComCodigo<string> and supplied by the caller rather than generated. Boolean options
 * are stored as one-character strings behind private properties and converted to bool through
 * UtilClasses. Most members carry ColumnGridInvisible, while Codigo and Descricao carry
 * Description attributes with display text.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Rennerio.Classes.Base;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("ADM_ContactID")]
    public class ADM_ContactIDDTO : BaseClasseComCodigo<string>
    {
        public ADM_ContactIDDTO()
        {
            Codigo = "";
            Descricao = "";
            // The parameterless constructor defaults Cor to "White", while the string constructor
            // leaves it empty, so new rows differ in color depending on which constructor built
            // them.
            Cor = "White";
            RecebeViaPlaca = false;
            AlarmeComRestaure = false;
            ContactIDRestaure = string.Empty;
            TempImgMenosDois = 0;
            TempImgMenosUm = 0;
            TempImgMaisUm = 0;
            TempImgMaisDois = 0;
            QtdGerarEvento = 0;
            ArmeDesarmeParticao = false;
            SomDeAlarme = false;
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// Passes pCodigo to the base constructor, then assigns it again through the overriding
        /// Codigo setter, which writes to base.Codigo.
        /// </summary>
        public ADM_ContactIDDTO(string pCodigo) : base(pCodigo)
        {
            Codigo = pCodigo;
            Descricao = string.Empty;
            Cor = string.Empty;
            RecebeViaPlaca = false;
            AlarmeComRestaure = false;
            ContactIDRestaure = string.Empty;
            TempImgMenosDois = 0;
            TempImgMenosUm = 0;
            TempImgMaisUm = 0;
            TempImgMaisDois = 0;
            QtdGerarEvento = 0;
            ArmeDesarmeParticao = false;
            SomDeAlarme = false;
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// Overrides the inherited Codigo only to attach mapping. DatabaseGeneratedOption.None
        /// means the database does not create the value, so every new row needs its Contact ID set
        /// before insert; the column and JSON name are ContactID.
        /// </summary>
        [Description("Contact ID")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("ContactID")]
        [JsonProperty("ContactID")]
        public override string Codigo { get { return base.Codigo; } set { base.Codigo = value; } }

        private string _descricao { get; set; }
        [MaxLength(50)]
        [Description("Descrição")]
        public virtual string Descricao { get { return _descricao; } set { _descricao = value; } }

        private string _cor { get; set; }
        [MaxLength(15)]
        public virtual string Cor { get { return _cor; } set { _cor = value; } }

        private string _recebeViaPlaca { get; set; }
        /// <summary>
        /// Raw one-character text behind RecebeViaPlaca and the member actually mapped to that
        /// column; the public bool converts it through UtilClasses on each access.
        /// </summary>
        [MaxLength(1)][Column("RecebeViaPlaca")][JsonIgnore] private string RecebeViaPlacaTMP { get { return _recebeViaPlaca; } set { _recebeViaPlaca = value; } }
        [ColumnGridInvisible]
        public virtual bool RecebeViaPlaca { get { return UtilClasses.TransformaBoolean(RecebeViaPlacaTMP); } set { RecebeViaPlacaTMP = UtilClasses.TransformaBooleanString(value); } }

        private string _alarmeComRestaure { get; set; }
        [MaxLength(1)][Column("AlarmeComRestaure")][JsonIgnore]  private string AlarmeComRestaureTMP { get { return _alarmeComRestaure; } set { _alarmeComRestaure = value; } }
        [ColumnGridInvisible]
        public virtual bool AlarmeComRestaure { get { return UtilClasses.TransformaBoolean(AlarmeComRestaureTMP); } set { AlarmeComRestaureTMP = UtilClasses.TransformaBooleanString(value); } }

        private string _somDeAlarme { get; set; }
        [MaxLength(1)][Column("SomDeAlarme")][JsonIgnore] private string SomDeAlarmeTMP { get { return _somDeAlarme; } set { _somDeAlarme = value; } }
        [ColumnGridInvisible]
        public virtual bool SomDeAlarme { get { return UtilClasses.TransformaBoolean(SomDeAlarmeTMP); } set { SomDeAlarmeTMP = UtilClasses.TransformaBooleanString(value); } }

        private string _contactIDRestaure { get; set; }
        /// <summary>
        /// Text of up to five characters, empty by default; nothing here checks what it holds.
        /// </summary>
        [MaxLength(5)]
        [ColumnGridInvisible]
        public virtual string ContactIDRestaure { get { return _contactIDRestaure; } set { _contactIDRestaure = value; } }

        /// <summary>
        /// The four TempImg values and QtdGerarEvento are plain ints with no range check, and all
        /// start at 0 in both constructors.
        /// </summary>
        private int _tempImgMenosDois { get; set; }
        [ColumnGridInvisible]
        public virtual int TempImgMenosDois { get { return _tempImgMenosDois; } set { _tempImgMenosDois = value; } }

        private int _tempImgMenosUm { get; set; }
        [ColumnGridInvisible]
        public virtual int TempImgMenosUm { get { return _tempImgMenosUm; } set { _tempImgMenosUm = value; } }

        private int _tempImgMaisUm { get; set; }
        [ColumnGridInvisible]
        public virtual int TempImgMaisUm { get { return _tempImgMaisUm; } set { _tempImgMaisUm = value; } }

        private int _tempImgMaisDois { get; set; }
        [ColumnGridInvisible]
        public virtual int TempImgMaisDois { get { return _tempImgMaisDois; } set { _tempImgMaisDois = value; } }

        private int _qtdGerarEvento { get; set; }
        [ColumnGridInvisible]
        public virtual int QtdGerarEvento { get { return _qtdGerarEvento; } set { _qtdGerarEvento = value; } }

        private string _armeDesarmeParticao { get; set; }
        /// <summary>
        /// Same string-backed pattern as the other flags: the column holds the text and the bool
        /// property converts it.
        /// </summary>
        [MaxLength(1)][Column("ArmeDesarmeParticao")][JsonIgnore] private string ArmeDesarmeParticaoTMP { get { return _armeDesarmeParticao; } set { _armeDesarmeParticao = value; } }
        [ColumnGridInvisible]
        public virtual bool ArmeDesarmeParticao { get { return UtilClasses.TransformaBoolean(ArmeDesarmeParticaoTMP); } set { ArmeDesarmeParticaoTMP = UtilClasses.TransformaBooleanString(value); } }

        private System.DateTime _dataCadastro { get; set; }
        [ColumnGridInvisible]
        public virtual System.DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
