using System.Xml.Linq;

namespace Ixrivo.Lorrara.Csr.ElectronicArchive.DigitalDocuments
{
    /// <summary>Опись электронных документов, разобранная из XML.</summary>
    public abstract class Inventory
    {
        /// <summary>Корневой элемент XML описи.</summary>
        protected XElement RootXElement { get; set; }

        /// <summary>Полное наименование заявителя.</summary>
        public abstract string FullName { get; }
    }
}
