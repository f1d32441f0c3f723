using System.Collections.Generic;
using Ixrivo.Csr;

namespace RegistrationPacketService
{
    /// <summary>Виды документов, представляемых с заявлением данного вида.</summary>
    public static class RegComLib
    {
        /// <summary>Добавить в список виды документов заявления: само заявление, устав (021001) при создании ЮЛ и изменении устава,
        /// документ об уплате госпошлины там, где она платится.</summary>
        public static void LoadVidRegDoc(RegAppType appType, List<RegistrationDocument> documents)
        {
            if (appType == RegAppType.Unknown) return;
            var ul = appType == RegAppType.CreateUL || appType == RegAppType.ChangeCharterUL || appType == RegAppType.ChangeUL;
            documents.Add(new RegistrationDocument { DocumentType = ul ? RegDocumentType.ЗаявлениеЮЛ : RegDocumentType.ЗаявлениеИП, DocumentName = "Заявление", MaxKol = 1 });
            if (appType == RegAppType.CreateUL || appType == RegAppType.ChangeCharterUL)
                documents.Add(new RegistrationDocument { DocumentType = RegDocumentType.ПриложенныйДокумент, DocRegCode = "021001", DocumentName = "Устав юридического лица", MaxKol = 1 });
            if (appType != RegAppType.ChangeUL && appType != RegAppType.ChangeIP)
                documents.Add(new RegistrationDocument { DocumentType = RegDocumentType.ПДГоспошлина, DocumentName = "Документ об уплате государственной пошлины", MaxKol = 1 });
        }
    }
}

namespace Ixrivo.Csr
{
    /// <summary>Вид заявления на регистрацию.</summary>
    public enum RegAppType
    {
        Unknown = 0,
        /// <summary>Создание ЮЛ (Р11001).</summary>
        CreateUL = 1,
        /// <summary>Изменения в учредительный документ ЮЛ (Р13001).</summary>
        ChangeCharterUL = 2,
        /// <summary>Изменения сведений о ЮЛ без изменения учредительного документа (Р14001).</summary>
        ChangeUL = 3,
        /// <summary>Изменения сведений об ИП (Р24001).</summary>
        ChangeIP = 5
    }
}
