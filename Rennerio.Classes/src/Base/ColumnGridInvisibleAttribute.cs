/*
 * Attribute that marks a property for grids; the parameterless form leaves Invisible false, the
 * other sets it.
 */
using System;

namespace Rennerio.Classes.Base
{
    public class ColumnGridInvisibleAttribute : Attribute
    {
        public ColumnGridInvisibleAttribute() { }

        public bool Invisible { get; set; }

        public ColumnGridInvisibleAttribute(bool invisible)
        {
            Invisible = invisible;
        }
    }
}
