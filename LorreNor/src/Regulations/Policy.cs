/*
 * Abstract base for a named policy: the name is fixed at construction and returned by ToString,
 * and copies are made through ICloneable, which hands off to an overridable clone method.
 */
using System;
using System.ComponentModel;

namespace LorreNor.Regulations
{
    /// <summary>
    /// Базовый тип для описания соглашения.
    /// </summary>
    [Serializable]
    public abstract class Policy : ICloneable
    {
        #region Fields

        private string name;

        #endregion

        #region Properties

        /// <summary>
        /// Название соглашения.
        /// </summary>
        [Browsable(false)]
        public string Name
        {
            get { return name; }
            private set { name = value; }
        }

        #endregion

        #region Constructors

        protected Policy(string name)
        {
            // Whitespace-only names are also rejected, and with ArgumentNullException rather than
            // ArgumentException.
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");

            Name = name;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Возвращает описание соглашения.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Выполняет фактическую работу по копированию соглашения.
        /// </summary>
        protected virtual Policy MakeCloneOverride()
        {
            // MemberwiseClone is shallow: the copy keeps the runtime type, but reference-type
            // fields added by subclasses still point to the same objects unless an override copies
            // them.
            return (Policy)MemberwiseClone();
        }

        /// <summary>
        /// An explicit implementation, so Clone can be called only through an ICloneable reference.
        /// </summary>
        object ICloneable.Clone()
        {
            return MakeCloneOverride();
        }

        #endregion
    }
}
