using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Заявка на кассацию/изменение ведения ЕГРЮЛ/ЕГРИП/ЕРСХ-Ф/ЕГРРФ
    /// </summary>
    [Serializable]
    public class VGAObject : CSRObject
    {
        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info">Описатель сериализованного объекта</param> 
        ///<param name="context">Источник получателя данного потока</param> 
        public VGAObject(SerializationInfo info, StreamingContext context) : this()
        {
            // Chains to the parameterless constructor, so all fields and tables exist before
            // DeSerialize fills them.
            DeSerialize(info);
        }

        /// <summary>
        /// Создает запись в таблице регистраций и возвращает её
        /// </summary>
        /// <param name="idVidreg">Вид регистрации</param> 
        public RecordVGAGosReg NewGosreg(int idVidreg)
        {
            // The new id is one past the largest IdReg, and an empty table starts at 1. For
            // example, existing ids 1 and 4 give 5.
            long id = 0;
		
            if (GosReg.Any())
            {
                id = GosReg.Max(r => r.IdReg.Value);
            }

            id++;
            var rec = GosReg.AppendTyped();

            rec.IdReg.Value = id;
            // IdZap mirrors IdReg, and DtZap mirrors DtReg. Both dates use the local current time.
            rec.IdZap.Value = id;
            rec.IdVidReg.Value = idVidreg;
            rec.DtReg.Value = DateTime.Now;
            rec.DtZap.Value = rec.DtReg.Value;
		
            return rec;
        }

        /// <summary>
        /// Возвращает код территории по коду НО
        /// </summary>
        public string TerCode()
        {
		
            // Reads the first two characters of NZU as a number. A value shorter than two
            // characters or not starting with digits throws. Codes 10–39 map to "10", 40–69 to
            // "40" and 70–99 to "70", so "57…" gives "40". Codes below 10 come back without the
            // leading zero, so "05" gives "5".
            int kod = int.Parse(NZU.Value.Substring(0, 2));
            if (kod >= 10 && kod <= 39)
            {
                return "10";
            }
            if (kod >= 40 && kod <= 69)
            {
                return "40";
            }
            if (kod >= 70 && kod <= 99)
            {
                return "70";
            }
            return kod.ToString();
        }

        /// <summary>
        /// Идентификатор вида реестра
        /// </summary>
        public readonly IntField VidReestr = new IntField(DescTableGVxod.VidReestr);

        /// <summary>
        /// Номер записи в ведомственном РУ
        /// </summary>
        /// 
        public readonly StringField NZU = new StringField(DescTableVGA.NZU);

        /// <summary>
        /// Дата записи в ведомственном РУ
        /// </summary>
        /// 
        public readonly DateField DtNZU = new DateField(DescTableVGA.DtNZU);

        /// <summary>
        /// Дата завершения аккредитации
        /// </summary>
        /// 
        public readonly DateField DtEndAkr = new DateField(DescTableVGA.DtEndAkr);

        /// <summary>
        /// Наименование юридического лица или фамилия, имя, отчество заявителя
        /// </summary>
        public readonly StringField NameP = new StringField(DescTableVGA.NameP);

        /// <summary>
        /// Сокращенное наименование юридического лица (при наличии в учредительном документе)
        /// </summary>
        public readonly StringField NameC = new StringField(DescTableVGA.NameC);

        /// <summary>
        /// Код налогового органа, в котором он состоит на учете
        /// </summary>
        public readonly StringField TNO = new StringField(DescTableVGA.TNO);

        /// <summary>
        /// Код налогового органа, в котором он состоит на учете
        /// </summary>
        public readonly StringField TNOKOD = new StringField(DescTableVGA.TNOKOD);

        /// <summary>
        /// Хэш
        /// </summary>
        public readonly StringField PassHash = new StringField(DescTableVGA.PassHash);

        /// <summary>
        /// Адрес textовый
        /// </summary>
        public readonly StringField AdresText = new StringField(DescTableVGA.AdresText);

        /// <summary>
        /// Дата регистрации
        /// </summary>
        public readonly DateField DtStatus = new DateField(DescTableVGA.DtStatus);

        /// <summary>
        /// Дата последней регистрации
        /// </summary>
        public readonly DateField DtRegLast = new DateField(DescTableVGA.DtRegLast);

        /// <summary>
        /// Флаг наличия записть об УСН
        /// </summary>
        public readonly IntField IsUsn = new IntField(DescTableVGA.IsUsn);

        /// <summary>
        /// Дата постановки на учет как плательщика УСН
        /// </summary>
        public readonly DateField DtPost = new DateField(DescTableUchetNO.DtPost);

        /// <summary>
        /// Таблица банковских счетов
        /// </summary>
        public readonly TableBankVGA Bank = new TableBankVGA(DescTableBankVGA.Description);

        /// <summary>
        /// Таблица записей о наличии УСН
        /// </summary>
        public readonly TableVGAUSN USN = new TableVGAUSN(DescTableVGA.DescriptionUSN);

        /// <summary>
        /// Таблица записей регистрации
        /// </summary>
        public readonly TableVGAGosreg GosReg = new TableVGAGosreg(DescTableGosReg.DescriptionUL);

        /// <summary>
        /// Персональные данные организации
        /// </summary>

        public readonly TableFLObjVGA FLObj = new TableFLObjVGA(DescTableFL.DescriptionObjFP);


        public readonly TableIULFP IUL = new TableIULFP(DescTableIULFP.Description);
        

        /// <summary>
        /// Таблица документов, подтвержающих личность и право
        /// </summary>
        public readonly TableGDok GDok = new TableGDok(DescTableGDok.DescriptionFP);

        /// <summary>
        /// Таблица ОКВЭД
        /// </summary>
        public readonly TableOKVEDFP OKVED = new TableOKVEDFP(DescTableOKVED.DescriptionFP);

        public readonly TableULADR Adr = new TableULADR(DescTableULAdr.Description);

        /// <summary>
        /// Конструктор
        /// </summary>
        public VGAObject() : base(DescCSRObject.DescVGA, null)
        {
            AddField(VidReestr);
            AddField(NZU);
            AddField(DtNZU);
            AddField(NameP);
            AddField(NameC);
            AddField(TNO);
            AddField(AdresText);
            AddField(DtStatus);
            AddField(DtRegLast);
            AddField(DtEndAkr);
            AddField(PassHash);
            AddField(IsUsn);
            AddField(DtPost);

            AddTable(Bank);
            AddTable(FLObj);
            AddTable(IUL);
            AddTable(GDok);
            AddTable(USN);
            AddTable(GosReg);
            AddTable(OKVED);
            AddTable(Adr);
        }

        /// <summary>
        /// Вид заявки
        /// </summary>
        public override int vidReestr()
        {
            // The registry kind comes from the stored field.
            return VidReestr.Value;
        }

        /// <summary>
        /// Возвращает состояние счетов
        /// </summary>
        /// <returns>0 - есть открытый счет или счетов нет не более 14 дней с даты записи, -1 - все счета закрыты, 1 - счетов нет более 14 дней с даты записи</returns>
        public int sostSchet()
        {
            // With no accounts and more than 14 whole days since DtNZU the result is 1. With no
            // accounts and 14 days or fewer, the result falls through to 0.
            if (!Bank.Any() &&
                (DateTime.Now - DtNZU.AsDate).Days > 14)
            {
                return 1;
            }
		
            // Counts accounts that are actual now and have no closing date. The result is -1 only
            // when accounts exist but none of them is counted.
            int iSostSchet = Bank.GetActual(DateTime.Now).Count(r => r.DtZakr.IsEmpty());
            if (Bank.Any() && iSostSchet == 0)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Актуализирует поля ВГА в соответсвии с таблицами данных
        /// </summary>
        public void MakeAktual()
        {
            // Takes the entry with the latest DtStart among those with empty IdKorr. For USN, only
            // entries with IsUsn equal to 1 are considered.
            var recUL = IUL.Where(re=>re.IdKorr.IsEmpty()).OrderBy(r => r.DtStart.AsDate).LastOrDefault();
            var recFl = FLObj.Where(re => re.IdKorr.IsEmpty()).OrderBy(r => r.DtStart.AsDate).LastOrDefault();
            var recUSN = USN.Where(re => re.IdKorr.IsEmpty() && re.IsUsn.Value == 1).OrderBy(r => r.DtStart.AsDate).LastOrDefault();

            // DtRegLast only moves forward. It is never lowered to an earlier registration date.
            DateTime dtRegLast = DateTime.MinValue;
            if (GosReg.Any())
            {
                dtRegLast = GosReg.Max(r => r.DtReg.AsDate);
            }
            if (dtRegLast > DtRegLast.Value)
            {
                DtRegLast.Value = dtRegLast;
            }

            // Registry kind 6 takes the name and address from the personal-data record, and every
            // other kind takes them from IUL. A missing source returns early and leaves the name,
            // address and USN fields unchanged.
            if (vidReestr() == 6)
            {
                if (recFl == null)
                {
                    return;
                }
                NameP.Value = recFl.FL.ToString();
                AdresText.Value = recFl.InAdr.ToString();
            }
            else
            {
                if (recUL == null)
                {
                    return;
                }
                NameP.Value = recUL.NameP.Value;
                NameC.Value = recUL.NameC.Value;
                AdresText.Value = recUL.InAdr.Value;
            }
		
            // Without a current USN entry, the flag is cleared to 0 and DtPost is emptied.
            if (recUSN != null)
            {
                IsUsn.Value = 1;
                DtPost.Value = recUSN.DtPost.Value;
            }
            else
            {
                IsUsn.Value = 0;
                DtPost.Value = null;
            }
        }

        /// <summary>
        /// Создает физически независимую копию объекта
        /// </summary>
        public virtual VGAObject DeepCopy()
        {
            // Copies through an in-memory XML round trip. The child holds exactly what Serialize
            // writes.
            using (MemoryStream ms = new MemoryStream())
            {
                //Записываем из паренту в буфер
                XmlTextWriter writer = new XmlTextWriter(ms, System.Text.Encoding.UTF8) { Formatting = Formatting.Indented };
                this.Serialize(writer);
                ms.Position = 0;
                XmlTextReader reader = new XmlTextReader(ms);
                VGAObject child = new VGAObject();
                child.DeSerialize(reader);
                return child;
            }
        }



    }
}
