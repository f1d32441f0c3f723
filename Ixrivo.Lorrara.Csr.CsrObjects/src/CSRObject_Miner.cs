/*
 * Holds one miner's registration case as a CSR object: scalar fields such as status, dates, OGRN
 * and name, plus history and registry tables for statuses, beneficiaries, legal-entity and
 * entrepreneur objects, addresses and registration records. The parameterless constructor
 * registers every field and table with the base object, and the serialization constructor and
 * DeepCopy both rely on that happening before data is read in. MakeAktual reads the tables, writes
 * the derived scalar fields back and returns a text of problems found, one per line.
 * TableCSRObjectMiner is a table whose new rows are empty miners.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Windows.Forms;
    using System.IO;
    using Ixrivo.Lorrara.Csr.FrameworkCut;

    /// <summary>
    /// Scalar fields and tables are created by initializers; UL and IP are assigned in the
    /// constructor because a C# field initializer cannot refer to the instance fields ULObj and
    /// IPObj that they wrap.
    /// </summary>
    [Serializable]
    public class CSRObjectMiner : CSRObject
    {
        #region Описание
        /// <summary>Идентификатор типа майнера</summary>
        public readonly IntField IdVidMN = new IntField(DescTableMN.IdVidMN);
        /// <summary>Идентификатор майнера</summary>
        public readonly LongField Id = new LongField(DescTableMN.Id);
        /// <summary>Номер заявления</summary>
        public readonly StringField NZMN = new StringField(DescTableMN.NZMN);
        /// <summary>Дата заявления</summary>
        public readonly DateField DtNZMN = new DateField(DescTableMN.DtNZMN);
        /// <summary>ОГРН</summary>
        public readonly StringField OGRN = new StringField(DescTableMN.OGRN);
        /// <summary>ИНН</summary>
        public readonly StringField INN = new StringField(DescTableOM.INN);
        /// <summary>Имя майнера</summary>
        public readonly StringField NameFIO = new StringField(DescTableMN.NameFIO);
        /// <summary>Дата создания</summary>
        public readonly DateField DtCreate = new DateField(DescTableMN.DtCreate);
        /// <summary>Дата снятия майнера</summary>
        public readonly DateField DtEnd = new DateField(DescTableMN.DtEnd);
        /// <summary>Дата регистрации последняя</summary>
        public readonly DateField DtRegLast = new DateField(DescTableMN.DtRegLast);
        /// <summary>Текущий код состояния регистрационного дела</summary>
        public readonly IntField IdStatus = new IntField(DescTableMN.IdStatus);
        /// <summary>Дата состояния регистрационного дела</summary>
        public readonly DateField DtStatus = new DateField(DescTableMN.DtStatus);
        /// <summary>GUID ЮЛ</summary>
        public readonly GuidField RDGUID = new GuidField(DescTableULActual.RDGUID);
        /// <summary>Таблица состояний рег. дела</summary>
        public readonly TableStatusMN Status = new TableStatusMN(DescTableStatusMN.DescriptionMN);
        /// <summary>Таблица бенефициаров</summary>
        public readonly TableBeneficiar FL = new TableBeneficiar(DescTableRmoFL.DescriptionObjMN);
        /// <summary>Таблица собственников заявленных объектов</summary>
        public readonly TableMiningInfrMNSobstv MiningInfrSobstv = new TableMiningInfrMNSobstv(DescTableMiningInfrSobstv.DescriptionMN);
        /// <summary>Таблица операторов</summary>
        public readonly TableOperator Operator = new TableOperator(DescTableOperator.DescriptionMN);
        /// <summary>Таблица организаций, выдавших документы</summary>
        public readonly TableGOtprOM GOtpr = new TableGOtprOM(DescTableGOtprMN.DescriptionMN);
        /// <summary>Таблица записей о регистрации</summary>
        public readonly TableGosRegOM GosReg = new TableGosRegOM(DescTableGosRegMN.DescriptionMN);
        /// <summary>Таблица документов</summary>
        public readonly TableGDok GDok = new TableGDok(DescTableGDokMN.DescriptionMN);
        /// <summary>Основное место деятельности</summary>
        public readonly TablePointAttach PointAttach = new TablePointAttach(DescTablePointAttach.DescriptionMN);
        /// <summary>Таблица объектов ЮЛ</summary>
        public readonly TableULObj ULObj = new TableULObj(DescTableULObj.DescriptionMN);
        /// <summary>Таблица объектов ИП</summary>
        public readonly TableIPObj IPObj = new TableIPObj(DescTableIPObj.DescriptionMN);
        /// <summary>Основные сведения_Адрес (место нахождения)</summary>
        public readonly TableAdrObjOM AdrObj = new TableAdrObjOM(DescTableAdrMN.DescriptionObjMN);

        /// <summary>Актуальное ЮЛ от заявителя - основной набор данных о ЮЛ</summary>
        public readonly FilteredTable UL;
        /// <summary>Актуальное ИП от заявителя - основной набор данных о ИП</summary>
        public readonly FilteredTable IP;

        #endregion

        #region Основные методы
        /// <summary>Конструктор из потока</summary>
        public CSRObjectMiner(SerializationInfo info, StreamingContext context) : this()
        {
            // The chained parameterless constructor has already registered all fields and tables,
            // so DeSerialize has targets to fill.
            DeSerialize(info);
        }

        /// <summary>Определить идентификатор кода реестра</summary>
        public override int vidReestr()
        {
            throw new NotImplementedException("Метод не реализован пока");
        }
        /// <summary>Проверка "живости" майнера</summary>
        public override bool IsAlive()
        {
            // A status code below 2 counts as alive, so 1 gives true and 2 gives false; the code
            // is whatever MakeAktual or deserialization last stored.
            return IdStatus.Value < 2;
        }
        /// <summary>Корректировка атрибутов майнера</summary>
        public string MakeAktual()
        {
            // Each section appends a line to retVal when its data is missing or ambiguous and then
            // continues, so an empty result means every check passed, and sections whose data was
            // found still update their fields.
            string retVal = "";
            // бенефициары ЮЛ
            
            string CurNameP = string.Empty;
            string CurNameC = string.Empty;
            string CurINN = string.Empty;
            // Forward-fills gaps in the 70001 UL object records taken oldest start first: an empty
            // NameP, NameC or INN gets the last non-empty value seen before it, each field tracked
            // on its own. For example INN values "1", empty, "2" in start order become "1", "1",
            // "2"; an empty field on the first record receives an empty string.
            foreach (RecordULObj r in ULObj.Where(r => r.IdVidObj.Value == 70001).OrderBy(r => r.DtStart.Value))
            {
                if (r.NameP.IsEmpty())
                    r.NameP.Value = CurNameP;
                else
                    CurNameP = r.NameP.Value;
                if (r.NameC.IsEmpty())
                    r.NameC.Value = CurNameC;
                else
                    CurNameC = r.NameC.Value;
                if (r.INN.IsEmpty())
                    r.INN.Value = CurINN;
                else
                    CurINN = r.INN.Value;
            }
            // бенефициары ИП
            
            string CurFam = string.Empty;
            string CurName = string.Empty;
            string CurOtch = string.Empty;
            // The INN carry-over restarts for the IP records so no UL value leaks into them.
            CurINN = string.Empty;
            foreach (RecordIPObj r in IPObj.Where(r => r.IdVidObj.Value == 70001).OrderBy(r => r.DtStart.Value))
            {
                // For IP records surname, name and patronymic move as one unit: if all three
                // together are blank, all three are copied from the last record that had any of
                // them; otherwise this record becomes the new source, even with some parts empty.
                if (String.IsNullOrWhiteSpace(r.FamFL.Value + r.NameFL.Value + r.OtchFL.Value))
                {
                    r.FamFL.Value = CurFam;
                    r.NameFL.Value = CurName;
                    r.OtchFL.Value = CurOtch;
                }
                else
                {
                    CurFam = r.FamFL.Value;
                    CurName = r.NameFL.Value;
                    CurOtch = r.OtchFL.Value;
                }
                if (r.INN.IsEmpty())
                    r.INN.Value = CurINN;
                else
                    CurINN = r.INN.Value;
            }


            // Определение типа майнера (Юр/Физ)

            RecordULObj CurUL = ULObj.GetActual(DateTime.Now.AddDays(35)).OrderByDescending(r => r.DtStart.AsDate).LastOrDefault(r => r.IdVidObj.Value == 70001 && !r.OGRN.IsEmpty());
            RecordIPObj CurIP = IPObj.GetActual(DateTime.Now.AddDays(35)).OrderByDescending(r => r.DtStart.AsDate).LastOrDefault(r => r.IdVidObj.Value == 70001 && !r.OGRNIP.IsEmpty());
            // A UL match wins over an IP match; IdVidMN becomes 1 for UL and 2 for IP, and stays
            // unchanged when neither exists.
            if (CurUL != null)
            {
                IdVidMN.Value = 1;
                OGRN.Value = CurUL.OGRN.Value;
                INN.Value = CurUL.INN.Value;
                NameFIO.Value = CurUL.NameP.Value;
            }
            else if (CurIP != null)
            {
                IdVidMN.Value = 2;
                OGRN.Value = CurIP.OGRNIP.Value;
                INN.Value = CurIP.INN.Value;
                // The three name parts are joined with single spaces and trimmed only at the ends,
                // so an empty patronymic leaves no trailing space but an empty name leaves a
                // double space inside.
                NameFIO.Value = (CurIP.FamFL?.ToString() + ' ' + CurIP.NameFL?.ToString() + ' ' + CurIP.OtchFL?.ToString()).Trim();
            }
            else
                retVal += "Не заполнены основые сведения о майнере (ЮЛ /ИП)" + Environment.NewLine;
            
            // The status fields change only when exactly one actual status record exists; zero or
            // several records produce a message and keep the previous IdStatus and DtStatus.
            var act_status = Status.GetActual(DateTime.Now.AddDays(35)).OrderByDescending(r => r.DtStart.AsDate);
            if (!act_status.Any())
                retVal += "Нет актуальной записи о состоянии рег. дела" + Environment.NewLine;
            else if (act_status.Count() > 1)
                retVal += "Более 1 актуальной записи о состоянии рег. дела" + Environment.NewLine;
            else
            {
                // The single record supplies both the code and its start date; the end-date step
                // after this block reads them, so a code above 199 copies DtStatus into DtEnd and
                // any lower code clears DtEnd.
                IdStatus.Value = act_status.First().IdStatus.Value;
                DtStatus.Value = act_status.First().DtStart.Value;
            }
            // Дата прекращения
            if (IdStatus.AsInt > 199)
                DtEnd.Value = DtStatus.Value;
            else
                DtEnd.Clear();

            // Дата создания
            RecordGosRegOM nz = GosReg.FirstOrDefault(r => r.RegNum.Value == NZMN.Value);
            // The creation record is the first GosReg entry whose RegNum equals NZMN; its DtReg
            // fills both DtNZMN and DtCreate.
            if (nz == null)
                retVal += "Не найдена запись о создании"+ Environment.NewLine;
            else
            {
                DtNZMN.Value = nz.DtReg.Value;
                DtCreate.Value = nz.DtReg.Value;
            }
            // DtRegLast is always assigned: the latest DtReg over all registration records, or
            // DateTime.MinValue when there are none, in which case a message is added too.
            DateTime mx = DateTime.MinValue;
            // Дата последней регистрации  (ищем просто максимальную дату регистрации)
            if (GosReg.Any())
                mx = GosReg.Max(r => r.DtReg.AsDate);
            else
                retVal += "Отсутствуют записи о регистрации" + Environment.NewLine;
            DtRegLast.Value = mx;
            
            return retVal;
        }


        #endregion
        /// <summary>
        /// Copies the miner by writing it as indented UTF-8 XML into a memory stream and reading it
        /// back into a new instance whose fields and tables come from its own constructor.
        /// </summary>
        public virtual CSRObjectMiner DeepCopy()
        {
            using (var serData = new MemoryStream())
            {
                // Сериализируем объект в память
                XmlTextWriter writer = new XmlTextWriter(serData, Encoding.UTF8) {Formatting = Formatting.Indented};
                Serialize(writer);

                // Десериализуем объект из памяти
                serData.Position = 0;
                XmlTextReader reader = new XmlTextReader(serData);
                CSRObjectMiner tmp = new CSRObjectMiner();
                tmp.DeSerialize(reader);
                return tmp;
            }
        }
        /// <summary>
        /// Registers the scalar fields, then the tables, with the base object built from the DescMN
        /// descriptor and a null second argument.
        /// </summary>
        public CSRObjectMiner() : base(DescCSRObject.DescMN, null)
        {
            AddField(Id); 
            AddField(IdVidMN); 
            AddField(NZMN); 
            AddField(DtNZMN);
            AddField(OGRN);
            AddField(INN);
            AddField(NameFIO);
            AddField(RDGUID);
            AddField(DtCreate);
            AddField(DtEnd);
            AddField(DtRegLast);
            AddField(IdStatus);
            AddField(DtStatus);
            // UL and IP are filtered views over ULObj and IPObj on column IdVidObj with value
            // 70001, the same value MakeAktual selects; they are registered ahead of the tables
            // they wrap.
            UL = new FilteredTable(ULObj, "IdVidObj", string.Empty, 70001, null, "UL");
            IP = new FilteredTable(IPObj, "IdVidObj", string.Empty, 70001, null, "IP");

            AddTable(UL);
            AddTable(IP);
            AddTable(Status);
            AddTable(FL);
            AddTable(MiningInfrSobstv);
            AddTable(Operator);
            AddTable(GOtpr);
            AddTable(GosReg);
            AddTable(GDok);
            AddTable(PointAttach);
            AddTable(ULObj);
            AddTable(IPObj);
            AddTable(AdrObj);
        }
    }

    /// <summary>
    /// Table of miner objects; GetNewRec supplies an empty miner from the parameterless
    /// constructor, with all fields and tables registered.
    /// </summary>
    [Serializable]
    public class TableCSRObjectMiner : Table<CSRObjectMiner>
    {
                /// <summary>Конструктор по умолчанию для сериализации</summary>
        private TableCSRObjectMiner()
        {
        }
        /// <summary>Конструктор по умолчанию</summary>
        /// <param name="table">Описание таблиц</param>
        public TableCSRObjectMiner(DescTable table) : base(table)
        {
        }


        public override CSRObjectMiner GetNewRec()
        {
            return new CSRObjectMiner();
        }

    }
}
