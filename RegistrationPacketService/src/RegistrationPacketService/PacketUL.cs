/*
 * Builds the inventory for a legal-entity registration packet, in parallel with the entrepreneur
 * variant but against the OP_REGUL schema. The constructor fixes the roles, the transaction type,
 * the schema resource and a dated, GUID-based inventory name. PCheckPacket adds three checks to
 * the base checks: a declarant, an application document and, when the document kinds loaded for
 * PacketInfo.AppType include code 021001, a packet document with that code. PCreateInventory fills
 * a Файл with the entity name and OGRN, every declarant as a СвЗаявит entry and every document
 * with all of its signatures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OP_REGUL_2_702_01_09_02_01;
using SfoRegULIPLib;

namespace RegistrationPacketService
{
  /// <summary>
  /// Класс для представления запуска ЮЛ.
  /// </summary>
  public class PacketUL : PacketBase
  {
    /// <summary>
    /// Конструктор по умолчанию.
    /// </summary>
    public PacketUL()
    {
      SenderType = SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_APPLICANT;
      ReceiverType = SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_FNS;
      TransactionType = TRANSACTION_TYPES.TRANSACTION_TYPE_UL_REG_UL;

      XsdSchema = RegistrationPacketService.Properties.Resources.OP_REGUL_2_702_01_09_02_01;

      InventoryType = RegDocumentType.ОписьДокументовЮЛ;
      // This follows the entrepreneur inventory's pattern: the local date as yyyyMMdd plus a new
      // upper-case GUID, so each instance gets its own name.
      InventoryName = string.Format("OP_REGUL_{0}_{1}.xml", DateTime.Now.ToString("yyyyMMdd"), Guid.NewGuid().ToString().ToUpper());
    }

    /// <summary>
    /// Получить имя пакета данных по умолчанию.
    /// </summary>
    /// <returns>Имя пакета данных по умолчанию.</returns>
    public override string GetDefaultPacketName()
    {
      // A new GUID is generated on each call, so the name is not stable from one call to the next.
      return string.Format("FNS_{0}_{1}_{2}_ЮЛ_01_01.zip", SenderIdentifier, ReceiverIdentifier, Guid.NewGuid().ToString().ToUpper());
    }

    /// <summary>
    /// Проверить пакет перед отправкой.
    /// </summary>
    protected override void PCheckPacket()
    {
      // проверка общих признаков
      base.PCheckPacket();

      // The inventory lists every declarant, so without this check it would produce an empty
      // СвЗаявит array.
      if (PacketInfo.Declarants.Count == 0)
      {
        throw new ApplicationException("Не указано ни одного заявителя");
      }

      if (PacketInfo.Documents.All(doc => doc.DocumentType != RegDocumentType.ЗаявлениеИП))
      {
        throw new ApplicationException("Не приложено заявление");
      }

      // проверка уставных документов заявителя
      List<RegistrationDocument> documentsDeclarant = new List<RegistrationDocument>();
      // LoadVidRegDoc fills the passed list with the document kinds for the application type; the
      // list starts empty, so only the kinds it adds are checked.
      RegComLib.LoadVidRegDoc(PacketInfo.AppType, documentsDeclarant);

      // The charter check applies only when 021001 is among the kinds for this AppType. For
      // example, if the loaded list holds 021001 and no packet document has that DocRegCode, the
      // packet is rejected; if the list lacks 021001, no charter is needed.
      if (documentsDeclarant.Find(doc => doc.DocRegCode == "021001") != null)
      {
        if (PacketInfo.Documents.All(doc1 => doc1.DocRegCode != "021001"))
        {
          throw new ApplicationException("Не приложен устав ЮЛ");
        }
      }
    }

    /// <summary>
    /// Создать опись.
    /// </summary>
    protected override void PCreateInventory()
    {
      // иницализация описи
      Inventory = new OP_REGUL_2_702_01_09_02_01.Файл();
      Файл file = (Файл)Inventory;

      // имя файла описи
      file.ИдФайл = InventoryName;

      // версия программы
      file.ВерсПрог = VerPrg;

      // версия формата
      file.ВерсФорм = ФайлВерсФорм.Item902;

      // идентификатор налогового органа
      file.КодНО = ReceiverIdentifier;

      // идентификатор мфц
      if (!string.IsNullOrWhiteSpace(ReceiverIdentifier2))
      {
        // The second receiver identifier is optional and is written only when it is non-blank.
        file.КодМЮиЦБ = ReceiverIdentifier2;
      }

      // код заявления
      file.КодСФРД = PacketInfo.KodDok;

      // вид выдаваемого документа
      switch (PacketInfo.VidIssue)
      {
        // Unlike the entrepreneur variant, KodDok above is copied as a string without being
        // checked against a list of codes. The issue mapping is the same: Item1, Item2 and Item4
        // for personal, postal and representative issue, while other values leave
        // ПрВысБумSpecified false.
        case VidIssueType.Personally:
          file.ПрВысБум = ФайлПрВысБум.Item1;
          file.ПрВысБумSpecified = true;
          break;
        case VidIssueType.ByPost:
          file.ПрВысБум = ФайлПрВысБум.Item2;
          file.ПрВысБумSpecified = true;
          break;
        case VidIssueType.ByRepresentative:
          file.ПрВысБум = ФайлПрВысБум.Item4;
          file.ПрВысБумSpecified = true;
          break;
        default:
          file.ПрВысБумSpecified = false;
          break;
      }

      // информация о запись ЮЛ при перерегистрации
      file.СвЮЛ = new ФайлСвЮЛ();
      // The full name is copied without a blank check, while OGRN is set only when it is
      // non-blank.
      file.СвЮЛ.НаимЮЛПолн = PacketInfo.NaimP;
      if (!string.IsNullOrWhiteSpace(PacketInfo.OGRN))
      {
        file.СвЮЛ.ОГРН = PacketInfo.OGRN;
      }

      // список лиц, которые имеют право действовать от лица ЮЛ
      // без доверенности, информация о заявителе
      file.СвЗаявит = new ФайлСвЗаявит[PacketInfo.Declarants.Count];
      // i fills СвЗаявит in the order of PacketInfo.Declarants and is later reset and reused for
      // the documents.
      int i = 0;
      foreach (var declarant in PacketInfo.Declarants)
      {
        file.СвЗаявит[i] = new ФайлСвЗаявит();
        // INN, Email and patronymic are set only when non-blank; surname and name are copied as
        // they are.
        if (!string.IsNullOrWhiteSpace(declarant.INN))
        {
          file.СвЗаявит[i].ИННФЛ = declarant.INN;
        }
        if (!string.IsNullOrWhiteSpace(declarant.Email))
        {
          file.СвЗаявит[i].Email = declarant.Email;
        }
        file.СвЗаявит[i].ФИО = new ФИОТип();
        file.СвЗаявит[i].ФИО.Фамилия = declarant.Fam;
        file.СвЗаявит[i].ФИО.Имя = declarant.Nam;
        if (!string.IsNullOrWhiteSpace(declarant.Otch))
        {
          file.СвЗаявит[i].ФИО.Отчество = declarant.Otch;
        }
        i++;
      }

      // заполнение информации о документах
      file.Документ = new ФайлДокумент[PacketInfo.Documents.Count];
      // The reset is needed because i still holds the declarant count from the loop above; without
      // it, the first write would land past the end of the documents array.
      i = 0;
      foreach (var doc in PacketInfo.Documents)
      {
        file.Документ[i] = new ФайлДокумент();
        file.Документ[i].ИдДок = doc.DocumentCode;
        file.Документ[i].КодСВДРЕГ = doc.DocRegCode;
        file.Документ[i].типСодержимого = doc.ContentType;
        file.Документ[i].ИсхИмяФайла = doc.OriginalFileName;
        file.Документ[i].ИмяФайла = doc.FileName;

        // заполнить информацию о ЭП
        if (doc.Signs != null)
        {
          // Every signature is listed in Signs order; null Signs leaves Подпись null, while an
          // empty list yields an empty array.
          file.Документ[i].Подпись = new ФайлДокументПодпись[doc.Signs.Count];
          int j = 0;
          foreach (var sign in doc.Signs)
          {
            file.Документ[i].Подпись[j] = new ФайлДокументПодпись();
            file.Документ[i].Подпись[j].ИмяФайла = sign.Filename;
            switch (sign.SignRole)
            {
              case SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_APPLICANT:
                file.Документ[i].Подпись[j].Роль = ФайлДокументПодписьРоль.заявитель;
                break;
              case SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_NOTARY:
                file.Документ[i].Подпись[j].Роль = ФайлДокументПодписьРоль.нотариус;
                break;
              // Roles other than applicant and notary fall back to заявитель.
              default:
                file.Документ[i].Подпись[j].Роль = ФайлДокументПодписьРоль.заявитель;
                break;
            }
            file.Документ[i].Подпись[j].ФИО = new ФИОТип();
            file.Документ[i].Подпись[j].ФИО.Фамилия = sign.Fam;
            file.Документ[i].Подпись[j].ФИО.Имя = sign.Nam;
            if (!string.IsNullOrWhiteSpace(sign.Otch))
            {
              file.Документ[i].Подпись[j].ФИО.Отчество = sign.Otch;
            }
            j++;
          }
        }
        i++;
      }
    }
  }
}
