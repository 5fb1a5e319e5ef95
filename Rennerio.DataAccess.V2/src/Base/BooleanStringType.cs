/*
 * NHibernate user type that stores a bool property in a string column as "S" or "N". NullSafeGet
 * reads the column through NHibernate's String type and NullSafeSet writes through it, and both
 * pass null straight through. The value is treated as immutable, so DeepCopy, Assemble,
 * Disassemble and Replace hand back the same object.
 */
using NHibernate;
using System;
using System.Data.Common;
using System.Reflection.Emit;
using System.Runtime.Remoting;

namespace Rennerio.DataAccess.V2.Base
{
    public class BooleanStringType : NHibernate.UserTypes.IUserType
    {
        public object DeepCopy(object value)
        {
            return value;
        }

        public new bool Equals(object x, object y)
        {
            return Object.Equals(x, y);
        }


        public object NullSafeGet(DbDataReader rs, string[] names, NHibernate.Engine.ISessionImplementor session, object owner)
        {
            var value = NHibernateUtil.String.NullSafeGet(rs, names, session, owner);
            if (value == null)
                return null;
            else
                return ((string)value).Equals("S", StringComparison.OrdinalIgnoreCase);
        }
        private bool TransformaBoolean(string value)
        {
            return value == "S" ? true : false;
        }


        public void NullSafeSet(DbCommand cmd, object value, int index, NHibernate.Engine.ISessionImplementor session)
        {
            if (value == null)
            {
                NHibernateUtil.String.NullSafeSet(cmd, null, index, session);
                return;
            }

            bool booleanValue = false;
            // Accepts bool or string input; a string goes through TransformaBoolean, where only an
            // exact "S" counts as true, so "s" is written as "N".
            if (value is bool)
                booleanValue = (bool)value;
            else if (value is string)
                booleanValue = TransformaBoolean(value.ToString());
            else throw new ArgumentException("O valor não é do tipo booleano ou string.");

            // Null input has already returned above, so the column gets "S" or "N" here.
            NHibernateUtil.String.NullSafeSet(cmd, booleanValue ? "S" : "N", index, session);
        }

        private string TransformaBooleanString(bool value)
        {
            return (value == false) ? "N" : "S";
        }

        public object Replace(object original, object target, object owner)
        {
            return original;
        }

        public object Assemble(object cached, object owner)
        {
            return DeepCopy(cached);
        }

        public object Disassemble(object value)
        {
            return DeepCopy(value);
        }

        public int GetHashCode(object x)
        {
            if (x == null)
                return 0;
            return x.GetHashCode();
        }

        public bool IsMutable
        {
            get { return false; }
        }

        public Type ReturnedType
        {
            // Declared as bool, although NullSafeGet returns null for a null column.
            get { return typeof(bool); }
        }

        public NHibernate.SqlTypes.SqlType[] SqlTypes
        {
            get
            {
                // Each mapped property takes one string column.
                return new[] { NHibernateUtil.String.SqlType };
            }
        }

        private static Boolean TransformaStringBoolean(string value)
        {
            return (value == "S" ? true : false);
        }
    }
}
