/*
 * Abstract model bases: one carries a registration timestamp hidden from grids through
 * ColumnGridInvisible, and a generic subclass adds a code of any type T, set through a constructor
 * or the virtual property.
 */
using System;

namespace Rennerio.Classes.Base
{
    // Classe base dos models
    public abstract class BaseClasse
    {
        private DateTime dataCadastro;

        public BaseClasse() { }

        [ColumnGridInvisible]
        public virtual DateTime DataCadastro
        { 
            get => dataCadastro; 
            set => dataCadastro = value; 
        }
    }

    public abstract class BaseClasseComCodigo<T> : BaseClasse
    {
        private T codigo;

        public BaseClasseComCodigo() { }

        public virtual T Codigo
        { 
            get => codigo; 
            set => codigo = value; 
        }

        public BaseClasseComCodigo(T codigo)
        {
            Codigo = codigo;
        }
    }

}
