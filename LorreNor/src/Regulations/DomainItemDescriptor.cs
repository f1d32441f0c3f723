using System;
using System.Diagnostics;

namespace LorreNor.Regulations
{
    /// <summary>
    /// Описывает метаданные элемента организационной модели в каталоге ролей.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("//{DomainGroupDescriptor.DomainDescriptor.CatalogDescriptor.Name}/{DomainGroupDescriptor.DomainDescriptor.Name}/{DomainGroupDescriptor.GroupName}/[{ReferenceElement.Name}]")]
    public sealed class DomainItemDescriptor : MetadataElement
    {
        /// <summary>
        /// The descriptor attaches itself as a child of the referenced element and takes that
        /// element's Id and Name.
        /// </summary>
        public DomainItemDescriptor(MetadataElement referenceElement)
        {
            // A null reference throws before the descriptor is attached anywhere.
            if (ReferenceEquals(referenceElement, null)) throw new ArgumentNullException("referenceElement");

            ReferenceElement = referenceElement;
            // Присоединение элемента к организационной модели
            ReferenceElement.InternalChildren.Add(this);

            Id = referenceElement.Id;
            Name = referenceElement.Name;
        }

        /// <summary>
        /// Возвращает группу каталога ролей.
        /// </summary>
        public DomainGroupDescriptor DomainGroupDescriptor
        {
            get { return (DomainGroupDescriptor)Parent; }
        }

        /// <summary>
        /// Возвращает ссылку на элемент организационной модели из домена каталога ролей.
        /// </summary>
        public MetadataElement ReferenceElement { get; private set; }
    }
}
