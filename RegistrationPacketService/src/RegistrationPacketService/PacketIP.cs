/*
 * Builds the inventory for an individual-entrepreneur registration packet. The constructor fixes
 * the sender and receiver roles, the transaction type, the XSD schema resource and the inventory
 * file name. The overrides supply the archive name, the pre-send checks and the inventory object.
 * PCheckPacket adds to the base checks the need for at least one declarant and for a document of
 * type ЗаявлениеИП. PCreateInventory fills an OP_REGIP Файл from PacketInfo, takes the
 * entrepreneur's data from the first declarant only, and lists every document with at most one
 * signature.
 */
using System;
using System.Linq;
using OP_REGIP_2_702_02_09_03_01;
using SfoRegULIPLib;

namespace RegistrationPacketService
{
  /// <summary>
  /// Класс для представления запуска ИП.
  /// </summary>
  public class PacketIP : PacketBase
  {
    /// <summary>
    /// Конструктор по умолчанию.
    /// </summary>
    public PacketIP()
    {
      SenderType = SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_APPLICANT;
      ReceiverType = SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_FNS;
      TransactionType = TRANSACTION_TYPES.TRANSACTION_TYPE_IP_REG_IP;

      XsdSchema = RegistrationPacketService.Properties.Resources.OP_REGIP_2_702_02_09_03_01;

      InventoryType = RegDocumentType.ОписьДокументовИП;
      // The name is unique per instance: the local date as yyyyMMdd is followed by a new
      // upper-case GUID, so two packets built on the same day still get different inventory names.
      InventoryName = string.Format("OP_REGIP_{0}_{1}.xml", DateTime.Now.ToString("yyyyMMdd"), Guid.NewGuid().ToString().ToUpper());
    }

    /// <summary>
    /// Получить имя пакета данных по умолчанию.
    /// </summary>
    /// <returns>Имя пакета данных по умолчанию.</returns>
    public override string GetDefaultPacketName()
    {
      // A fresh GUID is taken on every call, so two calls give two different names; the sender and
      // receiver identifiers are inserted as they stand.
      return string.Format("FNS_{0}_{1}_{2}_ИП_01_01.zip", SenderIdentifier, ReceiverIdentifier, Guid.NewGuid().ToString().ToUpper());
    }

    /// <summary>
    /// Проверить пакет перед отправкой.
    /// </summary>
    protected override void PCheckPacket()
    {
      // проверка общих признаков
      base.PCheckPacket();

      // PCreateInventory reads Declarants[0] without its own check, so this rule is what keeps
      // that index valid.
      if (PacketInfo.Declarants.Count == 0)
      {
        throw new ApplicationException("Не указан заявитель");
      }

      // All returns true for an empty Documents list, so a packet with no documents also fails
      // here.
      if (PacketInfo.Documents.All(doc => doc.DocumentType != RegDocumentType.ЗаявлениеИП))
      {
        throw new ApplicationException("Не приложено заявление");
      }
    }

    /// <summary>
    /// Создать опись.
    /// </summary>
    protected override void PCreateInventory()
    {
      // иницализация описи
      Inventory = new OP_REGIP_2_702_02_09_03_01.Файл();
      OP_REGIP_2_702_02_09_03_01.Файл file = (Файл)Inventory;

      // имя файла описи
      file.ИдФайл = InventoryName;

      // версия программы
      file.ВерсПрог = VerPrg;

      // версия формата
      file.ВерсФорм = ФайлВерсФорм.Item903;

      // идентификатор налогового органа
      file.КодНО = ReceiverIdentifier;

      // код заявления
      if (PacketInfo.KodDok == "Р21001")
      {
        file.КодСФРД = ФайлКодСФРД.Р21001;
      }
      else if (PacketInfo.KodDok == "Р21002")
      {
        file.КодСФРД = ФайлКодСФРД.Р21002;
      }
      else if (PacketInfo.KodDok == "Р24001")
      {
        file.КодСФРД = ФайлКодСФРД.Р24001;
      }
      else if (PacketInfo.KodDok == "Р24002")
      {
        file.КодСФРД = ФайлКодСФРД.Р24002;
      }
      else if (PacketInfo.KodDok == "Р26001")
      {
        file.КодСФРД = ФайлКодСФРД.Р26001;
      }
      else if (PacketInfo.KodDok == "Р26002")
      {
        file.КодСФРД = ФайлКодСФРД.Р26002;
      }
      else if (PacketInfo.KodDok == "Р27002")
      {
        file.КодСФРД = ФайлКодСФРД.Р27002;
      }
      else
      {
        // Reached for any KodDok outside the seven listed codes, including null or a code that
        // differs only in letter case, because each comparison is exact string equality.
        throw new ApplicationException(string.Format("Код заявления '{0}' не соответствует схеме описи", PacketInfo.KodDok));
      }

      // вид выдаваемого документа
      switch (PacketInfo.VidIssue)
      {
        case VidIssueType.Personally:
          // Personally maps to Item1, ByPost to Item2 and ByRepresentative to Item4; any other
          // value takes the default branch below.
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
          // With the flag false, the value of ПрВысБум is treated as absent, so no issue method is
          // recorded.
          file.ПрВысБумSpecified = false;
          break;
      }

      // информация о ИП
      file.СвИП = new ФайлСвИП();
      // The entrepreneur's details come from the first declarant only; any further declarants are
      // not written to this inventory.
      if (!string.IsNullOrWhiteSpace(PacketInfo.Declarants[0].INN))
      {
        file.СвИП.ИННФЛ = PacketInfo.Declarants[0].INN;
      }
      if (!string.IsNullOrWhiteSpace(PacketInfo.OGRN))
      {
        file.СвИП.ОГРНИП = PacketInfo.OGRN;
      }
      // A blank e-mail leaves Email null, so the attribute is omitted.
      if (!string.IsNullOrWhiteSpace(PacketInfo.Declarants[0].Email))
      {
        file.СвИП.Email = PacketInfo.Declarants[0].Email;
      }
      // Surname and name are copied without a blank check, unlike INN, e-mail and patronymic.
      file.СвИП.ФИО = new ФИОТип();
      file.СвИП.ФИО.Фамилия = PacketInfo.Declarants[0].Fam;
      file.СвИП.ФИО.Имя = PacketInfo.Declarants[0].Nam;
      if (!string.IsNullOrWhiteSpace(PacketInfo.Declarants[0].Otch))
      {
        file.СвИП.ФИО.Отчество = PacketInfo.Declarants[0].Otch;
      }

      // заполнение информации о документах
      file.Документ = new ФайлДокумент[PacketInfo.Documents.Count];
      // i keeps each inventory entry at the same position as its source document in
      // PacketInfo.Documents.
      int i = 0;
      foreach (var doc in PacketInfo.Documents)
      {
        file.Документ[i] = new ФайлДокумент();
        file.Документ[i].ИдДок = doc.DocumentCode;
        file.Документ[i].КодСВДРЕГ = doc.DocRegCode;
        file.Документ[i].типСодержимого = doc.ContentType;
        file.Документ[i].ИсхИмяФайла = doc.OriginalFileName;
        file.Документ[i].ИмяФайла = doc.FileName;

        // заполнить информацию о ЭП
        if (doc.Signs != null && doc.Signs.Any())
        {
          // Only the first entry of Signs is written, because Подпись here holds a single
          // signature; a document with null or empty Signs gets no Подпись at all.
          file.Документ[i].Подпись = new ФайлДокументПодпись();
          file.Документ[i].Подпись.ИмяФайла = doc.Signs[0].Filename;
          switch (doc.Signs[0].SignRole)
          {
            case SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_APPLICANT:
              file.Документ[i].Подпись.Роль = ФайлДокументПодписьРоль.заявитель;
              break;
            case SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_NOTARY:
              file.Документ[i].Подпись.Роль = ФайлДокументПодписьРоль.нотариус;
              break;
            // Any role other than applicant or notary falls back to заявитель.
            default:
              file.Документ[i].Подпись.Роль = ФайлДокументПодписьРоль.заявитель;
              break;
          }
          file.Документ[i].Подпись.ФИО = new ФИОТип();
          file.Документ[i].Подпись.ФИО.Фамилия = doc.Signs[0].Fam;
          file.Документ[i].Подпись.ФИО.Имя = doc.Signs[0].Nam;
          if (!string.IsNullOrWhiteSpace(doc.Signs[0].Otch))
          {
            file.Документ[i].Подпись.ФИО.Отчество = doc.Signs[0].Otch;
          }
        }
        i++;
      }
    }
  }
}
