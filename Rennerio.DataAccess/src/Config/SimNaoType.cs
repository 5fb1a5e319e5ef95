using NHibernate.SqlTypes;

namespace Rennerio.DataAccess.Config
{
    /// <summary>
    /// Flag bool gravada como uma letra S/N (UtilClasses.TransformaBooleanString), como os contextos EF das APIs a gravam.
    /// </summary>
    public class SimNaoType : NHibernate.Type.CharBooleanType
    {
        public SimNaoType() : base(new AnsiStringFixedLengthSqlType(1)) { }

        protected override string TrueString
        {
            get { return Rennerio.Classes.Base.UtilClasses.TransformaBooleanString(true); }
        }

        protected override string FalseString
        {
            get { return Rennerio.Classes.Base.UtilClasses.TransformaBooleanString(false); }
        }

        public override string Name
        {
            get { return "SimNao"; }
        }
    }
}
