/*
 * Defines the record types that make up a miner's data: registration entries, status history rows,
 * beneficiary details, legal-entity and entrepreneur object rows, owners of declared objects and
 * mining addresses. Every constructor registers its fields with AddField, and the owner and
 * address records also attach linked tables or a nested address record. CSRObjectMiner.MakeAktual
 * reads RegNum, DtReg, IdStatus, names, INN and OGRN from these types, and the ToString overrides
 * build short display texts.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    using System;
    using System.Linq;
    using Ixrivo.Lorrara.Csr.FrameworkCut;

    #region Реестровые записи

    /// <summary>
    /// Записи о регистрации
    /// </summary>
    [Serializable]
    public class RecordGosRegOM : RecordRegBase
    {
        /// <summary>Доп. ограничение на запись: исключаются отдельные виды регистрации</summary>
        /// <returns></returns>
        public override string GetOldDBQueryWhereDop()
        {
            // The leading and appends one more condition to whatever the base method returns,
            // excluding four IdVidReg codes from the query.
            return base.GetOldDBQueryWhereDop() + " and idvidreg not in (100024,100025,100030,100020)";
        }

        public override string ToString()
        {
            // Joins registration number, date and registration type with single spaces, each
            // rendered by its field's ToString.
            return RegNum.ToString() + " " + DtReg.ToString() + " " + IdVidReg.ToString();
        }

        ///<summary>Дата записи</summary>
        public readonly DateField DtZap = new DateField(DescTableGosRegMN.DtZаp);
        ///<summary>Состояние документа</summary>
        public readonly IntFieldSpr IdSostZap = new IntFieldSpr(DescTableGosRegMN.IdSostZap);
        /// <summary>Регистрационный номер</summary>
        public readonly StringField RegNum = new StringField(DescTableGosRegMN.RegNum);
        /// <summary>Дата регистрации</summary>
        public readonly DateField DtReg = new DateField(DescTableGosRegMN.DtReg);
        /// <summary>Код органа, внесшего запись</summary>
        public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableGosRegMN.IdRegOrg);
        /// <summary>Вид регистрации</summary>
        public readonly IntFieldSpr IdVidReg = new IntFieldSpr(DescTableGosRegMN.IdVidReg);

        public RecordGosRegOM(DescTable desc, CSRObject rootCSRObject) : base(desc, rootCSRObject)
        {
            AddField(DtZap);
            AddField(RegNum);
            AddField(DtReg);
            AddField(IdRegOrg);
            AddField(IdVidReg);
            AddField(IdSostZap);

            // IdRegOrg gets DtReg as its SprDateField, tying the organisation lookup field to this
            // record's registration date.
            IdRegOrg.SprDateField = DtReg;
        }
    }

    #endregion

    #region Основные сведения. Динамические атрибуты МФ
    /// <summary>
    /// One row of the status history; MakeAktual expects exactly one actual row and copies its
    /// IdStatus and start date into the miner.
    /// </summary>
    [Serializable]
    public class RecordStatusMN : RecordRegHist
    {
        /// <summary>Номер документа</summary>
        public readonly StringField NZMN = new StringField(DescTableMN.NZMN);
        /// <summary>Код состояния (меняется)</summary>
        public readonly IntField IdStatus = new IntField(DescTableStatusMN.IdStatus);
        /// <summary>Код изменившего органа</summary>
        public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableStatusMN.IdRegOrg);

        public RecordStatusMN(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(NZMN);
            AddField(IdStatus);
            AddField(IdRegOrg);
        }

    }
    #endregion

    #region Данные о бенефициаре майнера (справочник Beneficar)
    /// <summary>
    /// Данные о бенефициаре
    /// </summary>
    [Serializable]
    public class RecordRmoFL : RecordRegHist
    {
        /// <summary>Номер сведений </summary>
        public readonly IntField Num = new IntField(DescBase.Num);
        /// <summary>Класс статуса ФЛ</summary>
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        /// <summary>ИНН граждан РФ, индивидуальных предпринимателей</summary>
        public readonly StringField INNFL = new StringField(DescTableRmoFL.INNFL);
        #region Поля, используемые для связи с другой информацией
        /// <summary>ID в реестре ФЛ</summary>
        public readonly LongField Fid = new LongField(DescTableRmoFL.Fid);
        /// <summary>Фамилия физического лица</summary>
        public readonly StringField FamFL = new StringField(DescTableRmoFL.FamFL);
        /// <summary>Имя физического лица</summary>
        public readonly StringField NameFL = new StringField(DescTableRmoFL.NameFL);
        /// <summary>Отчество физического лица</summary>
        public readonly StringField OtchFL = new StringField(DescTableRmoFL.OtchFL);
        /// <summary>код пола ФЛ</summary>
        public readonly IntField IdSex = new IntField(DescTableRmoFL.IdSex);
        /// <summary>код вида гражданства ФЛ</summary>
        public readonly IntFieldSpr IdVidCitizen = new IntFieldSpr(DescTableRmoFL.IdVidCitizen);
        /// <summary>Код страны граждан РФ</summary>
        public readonly IntFieldSpr IdOKSM = new IntFieldSpr(DescTableRmoFL.IdOKSM);
        /// <summary>Дата рождения</summary>
        public readonly DateField Birthday = new DateField(DescTableRmoFL.Birthday);
        /// <summary>Место рождения граждан РФ</summary>
        public readonly StringField Birthplace = new StringField(DescTableRmoFL.Birthplace);
        /// <summary>Код вида документа</summary>
        public readonly IntFieldSpr IdDokFL = new IntFieldSpr(DescTableRmoFL.IdDokFL);
        /// <summary>Серия документа</summary>
        public readonly StringField SerDok = new StringField(DescTableRmoFL.SerDok);
        /// <summary>Номер документа</summary>
        public readonly StringField NumDok = new StringField(DescTableRmoFL.NumDok);
        /// <summary>Дата выдачи документа</summary>
        public readonly DateField DtDok = new DateField(DescTableRmoFL.DtDok);
        /// <summary>Наименование органа, выдавшего документ</summary>
        public readonly StringField NameOrg = new StringField(DescTableRmoFL.NameOrg);
        /// <summary>Код органа, выдавшего документ</summary>
        public readonly StringField KodOrg = new StringField(DescTableRmoFL.KodOrg);
        #endregion

        public readonly StringField DescObjBef = new StringField(DescTableMN.DescObjBef);

        /// <summary>
        /// Chains with a null root, so the record uses DescTableRmoFL.DescriptionObjMN and has no
        /// owning object.
        /// </summary>
        public RecordRmoFL()
            : this(null)
        {
        }

        /// <summary>
        /// Returns an empty string when surname, name and patronymic are all empty; otherwise name,
        /// patronymic and the surname's first letter, space separated. For example surname "Abc",
        /// name "Def", patronymic "Ghi" gives "Def Ghi A", and an empty surname leaves a trailing
        /// space.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(FamFL.AsString) && string.IsNullOrEmpty(OtchFL.AsString) && string.IsNullOrEmpty(NameFL.AsString)) return "";
            return NameFL.AsString + " " + OtchFL.AsString + " " + (string.IsNullOrEmpty(FamFL.AsString) ? "" : FamFL.AsString.Substring(0, 1));
        }

        /// <summary>
        /// Produces exactly the same text as ToString.
        /// </summary>
        public string ToDescObj()
        {
            if (string.IsNullOrEmpty(FamFL.AsString) && string.IsNullOrEmpty(OtchFL.AsString) && string.IsNullOrEmpty(NameFL.AsString)) return "";
            return NameFL.AsString + " " + OtchFL.AsString + " " + (string.IsNullOrEmpty(FamFL.AsString) ? "" : FamFL.AsString.Substring(0, 1));
        }
        /// <summary>
        /// Unlike the other record types, the descriptor is not a parameter but always
        /// DescTableRmoFL.DescriptionObjMN; all nineteen declared fields are registered, DescObjBef
        /// last.
        /// </summary>
        public RecordRmoFL(CSRObject rootCSRObject)
            : base(DescTableRmoFL.DescriptionObjMN, rootCSRObject)
        {
            AddField(Num);
            AddField(IdStatus);
            AddField(INNFL);
            AddField(Fid);
            AddField(FamFL);
            AddField(NameFL);
            AddField(OtchFL);
            AddField(IdSex);
            AddField(IdVidCitizen);
            AddField(IdOKSM);
            AddField(Birthday);
            AddField(Birthplace);
            AddField(IdDokFL);
            AddField(SerDok);
            AddField(NumDok);
            AddField(DtDok);
            AddField(NameOrg);
            AddField(KodOrg);
            AddField(DescObjBef);
        }
    }
    #endregion

    #region Объекты ЮЛ

    /// <summary>
    ///  Динамические атрибуты ЮЛ-объекта
    /// </summary>
    [Serializable]
    public class RecordULObj : RecordRegObj
    {
        /// <summary>Полное наименование</summary>
        public readonly StringField NameP = new StringField(DescTableULObj.NameP);
        /// <summary>Сокращенное наименование</summary>
        public readonly StringField NameC = new StringField(DescTableULObj.NameC);
        /// <summary>ИНН</summary>
        public readonly StringField INN = new StringField(DescTableULObj.INN);
        /// <summary>ОГРН</summary>
        public readonly StringField OGRN = new StringField(DescTableULObj.OGRN);

        public readonly StringField Email = new StringField(DescTableULObj.Email);
        public readonly StringField DomenName = new StringField(DescTableULObj.DomenName);
        public readonly StringField Site = new StringField(DescTableULObj.Site);

        /// <summary>
        /// Creates a record with a null descriptor and no root; TableULObj.GetNewRec uses the
        /// two-argument constructor instead.
        /// </summary>
        public RecordULObj()
            : this(null, null)
        {
        }

        /// <summary>
        /// Empty only when both OGRN and NameP are empty; otherwise "OGRN NameP", so a missing part
        /// leaves a leading or trailing space.
        /// </summary>
        public override string ToString()
        {
            if (OGRN.IsEmpty() && NameP.IsEmpty()) 
                return "";
            else
                return OGRN.AsString + " " + NameP.AsString;
        }

        public RecordULObj(DescTable desc, CSRObject rootCSRObject)
            : base(desc, rootCSRObject)
        {
            AddField(NameP);
            AddField(NameC);
            AddField(INN);
            AddField(OGRN);
            AddField(Email);
            AddField(DomenName);
            AddField(Site);
        }
    }

    #endregion

    /// <summary>
    /// Объекты ИП. Динамические атрибуты ИП
    /// </summary>
    [Serializable]
    public class RecordIPObj : RecordRegObj
    {
        public RecordIPObj()
            : this(null, null)
        {
        }

        /// <summary>
        /// Empty only when both OGRNIP and surname are empty; otherwise OGRNIP followed by surname,
        /// name and patronymic, space separated, even if some of them are empty.
        /// </summary>
        public override string ToString()
        {
            if (OGRNIP.IsEmpty() && FamFL.IsEmpty()) return "";
            return OGRNIP.AsString + " " + FamFL.AsString + " " + NameFL.AsString + " " + OtchFL.AsString;
        }

        /// <summary>Фамилия ИП</summary>
        public readonly StringField FamFL = new StringField(DescTableIPObj.FamFL);
        /// <summary>Имя ИП</summary>
        public readonly StringField NameFL = new StringField(DescTableIPObj.NameFL);
        /// <summary>Отчество</summary>
        public readonly StringField OtchFL = new StringField(DescTableIPObj.OtchFL);
        /// <summary>ИНН ИП</summary>
        public readonly StringField INN = new StringField(DescTableIPObj.INN);
        /// <summary>ОГРН ИП</summary>
        public readonly StringField OGRNIP = new StringField(DescTableIPObj.OGRNIP);

        public readonly StringField Email = new StringField(DescTableIPObj.Email);
        public readonly StringField DomenName = new StringField(DescTableULObj.DomenName);
        public readonly StringField Site = new StringField(DescTableULObj.Site);

        /// <summary>
        /// MakeAktual reads FamFL, NameFL, OtchFL, INN and OGRNIP from these records to fill the
        /// miner's name, INN and OGRN.
        /// </summary>
        public RecordIPObj(DescTable desc, CSRObject rootCSRObject)
            : base(desc, rootCSRObject)
        {
            AddField(FamFL);
            AddField(NameFL);
            AddField(OtchFL);
            AddField(INN);
            AddField(OGRNIP);
            AddField(Email);
            AddField(DomenName);
            AddField(Site);
        }
    }

    /// <summary>
    /// Собственники заявленных объектов
    /// </summary>
    [Serializable]
    public class RecordMiningInfrSobstv : RecordRegObj
    {
        #region Атрибуты
        /// <summary>Код класса объекта собственности</summary>
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        /// <summary>Мощность</summary>
        public readonly FloatField Power = new FloatField(DescTablePointAttach.Power);
        /// <summary>Вычислительная мощность собственного оборудования</summary>
        public readonly FloatField PowerOwn = new FloatField(DescTableOperator.PowerOwn);
        /// <summary>Указаетелькак на адреса</summary>
        public LinkedTable<RecordAdrMining> AdrObj;
        /// <summary>Указатель на основное место деятельности</summary>
        public LinkedPointAttach PointAttach;

        /// <summary>
        /// Fallback display text that ToString returns when no linked address has an IdObject.
        /// </summary>
        public readonly StringField DescObjBef = new StringField(DescTableMN.DescObjBef);
        /// <summary>
        /// Holds the fixed kind 70005 passed to LinkedPointAttach as its kind filter; it is not
        /// registered with AddField.
        /// </summary>
        private readonly IntFieldSpr IdVidObjPA = new IntFieldSpr(DescBase.IdVidObj);
        #endregion
        public RecordMiningInfrSobstv() : this(null, null)
        {
        }

        /// <summary>
        /// If any linked address has a non-empty Adr.IdObject, the text is the full ToString of the
        /// last linked address, which need not be the one with the IdObject; otherwise DescObjBef,
        /// or an empty string.
        /// </summary>
        public override string ToString()
        {
            var newPointAttach = AdrObj.Any(r => !r.Adr.IdObject.IsEmpty());
            string retVal = newPointAttach ? 
                AdrObj.Last().ToString() : 
                DescObjBef.IsEmpty() ? "" : DescObjBef.Value;
            
            return retVal;
        }

        /// <summary>
        /// IdVidObj is set to 70003 before the linked tables are built, because they receive the
        /// Num and IdVidObj field objects themselves (IdVidObjPA for PointAttach) as link keys, not
        /// copies of their values.
        /// </summary>
        public RecordMiningInfrSobstv(DescTable desc, CSRObject rootCSRObject) : base(desc, rootCSRObject)
        {
            IdVidObj.Value = 70003;

            // Addresses are linked by this record's Num and IdVidObj through a general LinkedTable
            // with IdZap as an extra argument, not through LinkedAdrObj.
            AdrObj = new LinkedTable<RecordAdrMining>(Num, IdVidObj, 0,
                DescTableAdrMN.DescriptionObjMN.Name, DescTableAdrMN.DescriptionObjMN, IdZap);
            IdVidObjPA.Value = 70005;
            PointAttach = new LinkedPointAttach(Num, IdVidObjPA);

            AddField(Power);
            AddField(IdStatus);
            AddField(PowerOwn);

            AddTable(AdrObj);
            AddTable(PointAttach);
            AddField(DescObjBef);

        }

        /// <summary>
        /// Renumbers the owner together with its linked rows; a zero number throws, and so does a
        /// root that is not a CSRObjectMiner. LinkedPointAttach.TestFilter compares NumMiningInfr
        /// with this record's Num, so the linked rows are rewritten while Num still holds the old
        /// value and Num changes last: moving from 3 to -1 first sets each linked address Num and
        /// main-place NumMiningInfr to -1, then Num.
        /// </summary>
        public override void ChangeNum(Int32 nyNum, Int32 lev = 0)
        {
            if (nyNum == 0) throw new Exception("Новый номер объекта не может быть равен 0");
            if (!(RootCSRObject is CSRObjectMiner)) throw new Exception("Не задан RootCSRObject для таблицы " + ObjName);

            foreach (var r in AdrObj)
                r.Num.Value = nyNum;
            foreach (var r in PointAttach)
                r.NumMiningInfr.Value = nyNum;

            
            Num.Value = nyNum;
        }
    }
    /// <summary>
    /// Адреса объектов майнинга
    /// </summary>
    [Serializable]
    public class RecordAdrMining : RecordRegObj
    {
        /// <summary>Код класса объекта адреса</summary>
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        /// <summary>Номер связи адреса</summary>
        public readonly LongField NumOper = new LongField(DescTableAdrMN.NumOper);
        /// <summary>Кадастровый номер адреса участка</summary>
        public readonly StringField CadastralNumber = new StringField(DescTableAdrMN.CadastralNumber);
        /// <summary>Адрес</summary>
        public RecordAdr Adr = new RecordAdr();
        /// <summary>Мощность</summary>
        public readonly FloatField Power = new FloatField(DescTablePointAttach.Power);
        public readonly StringField DescObjBef = new StringField(DescTableMN.DescObjBef);

        public RecordAdrMining()
            : this(null, null)
        {
        }

        /// <summary>
        /// Builds a one-line address: the cadastral number and ", ", the Indeks, the literal
        /// "РОССИЯ,", then the Region, MRaion, Settelment, MGorod, El_Plan, Street, Uchastok, Dom,
        /// Korp, Stroenie, Kvart and Pom parts, each only when its key part is non-empty and each
        /// ending in a comma. Because "РОССИЯ," always supplies a comma, the closing Substring
        /// removes exactly one trailing comma: with only a region "R" and abbreviation "obl" the
        /// text "РОССИЯ,R obl," is returned as "РОССИЯ,R obl".
        /// </summary>
        public override string ToString()
        {
            string res = string.Empty;
            // Кадастровый номер
            string cad = CadastralNumber.IsEmpty() ? string.Empty : CadastralNumber.Value + ", ";
            // Indeks is followed by a comma with no space, unlike the cadastral number.
            string indeks = Adr.Indeks.IsEmpty() ? string.Empty : Adr.Indeks.ToString() + ",";
            string region = Adr.Region.IsEmpty() ? string.Empty : Adr.Region.ToString() + " " + Adr.Region_a + ",";
            string raion = Adr.MRaion.IsEmpty() ? string.Empty : Adr.MRaion + " " + Adr.MRaion_a + ",";
            string settlement = Adr.Settelment.IsEmpty() ? string.Empty : Adr.Settelment + " " + Adr.Settelment_a + ",";
            string mgorod = Adr.MGorod.IsEmpty() ? string.Empty : Adr.MGorod + " " + Adr.MGorod_a + ",";
            string elplan = Adr.El_Plan.IsEmpty() ? string.Empty : Adr.El_Plan + " " + Adr.El_Plan_a + ",";
            string street = Adr.Street.IsEmpty() ? string.Empty : Adr.Street + " " + Adr.Street_a + ",";
            string uch = Adr.Uchastok.IsEmpty() ? string.Empty : Adr.Uchastok + ",";
            string dom = Adr.Dom.IsEmpty() ? string.Empty : Adr.DomType + " " + Adr.Dom + ",";
            // The Korp, Stroenie, Kvart and Pom parts are included when their type field is
            // non-empty, while the house part depends on Dom itself.
            string korp = Adr.KorpType.IsEmpty() ? string.Empty : Adr.KorpType + " " + Adr.Korp + ",";
            string stroen = Adr.StroenieType.IsEmpty() ? string.Empty : Adr.StroenieType + " " + Adr.Stroenie + ",";
            string kvart = Adr.KvartType.IsEmpty() ? string.Empty : Adr.KvartType + " " + Adr.Kvart + ",";
            string pom = Adr.PomType.IsEmpty() ? string.Empty : Adr.PomType + " " + Adr.Pom + ",";
            res = cad + indeks + "РОССИЯ," + region + raion + settlement + mgorod + elplan + street + uch + dom + korp + stroen + kvart + pom;
            return res.Substring(0, res.Length - 1);
        }

        /// <summary>
        /// LinkedAdrObj.CreateRecord fills NumOper and IdVidObj from its link fields and gives Num
        /// one less than the smallest Num among the miner's addresses, never above 0: existing Num
        /// values -1 and 5 give -2, and no addresses gives -1.
        /// </summary>
        public RecordAdrMining(DescTable desc, CSRObject rootCSRObject)
            : base(desc, rootCSRObject)
        {
            Adr.IsSeparate = false;

            AddField(IdStatus);
            AddField(CadastralNumber);
            AddField(NumOper);
            AddRecord(Adr);
            AddField(Power);
            AddField(DescObjBef);
        }
    }

}
