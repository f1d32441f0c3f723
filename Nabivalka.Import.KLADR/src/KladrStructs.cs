using System;

namespace Nabivalka.Import.KLADR
{
    /// <summary>
    /// Структура строки БД ФИАС
    /// </summary>
    public struct SproType
    {
        //IDSPRO NUMERIC>PRIMARY KEY 
        public long Idsro;
        //DTSTART DATETIME
        public string Dtstart;
        //DTEND DATETIME
        public string Dtend;
        //SONO CHAR(10)
        public string Sono;
        //NOMR CHAR(6)
        public string Nomr;
        //KOD CHAR(4)
        public string Kod;
        //REG CHAR(2)
        public string Reg;
        //VID CHAR(40)
        public string Vid;
        //FUNK CHAR(10)
        public string Funk;
        //SOUN CHAR(40)
        public string Soun;
        //NAIM CHAR(254)        
        public string Naim;
        //NAIMK CHAR(80)        
        public string Naimk;
        //ADRES CHAR(254)       
        public string Adres;
        //KLADR CHAR(15)        
        public string Kladr;
        //TEL CHAR(50)      
        public string Tel;
        //EMAIL CHAR(50)        
        public string Email;
        //CITE CHAR(254)        
        public string Cite;
        //KODV CHAR(4)      
        public string Kodv;
        //NAIMV CHAR(80)        
        public string Naimv;
        //ADRESV CHAR(254)      
        public string Adresv;
        //VIDDOK CHAR(40)       
        public string Viddok;
        //ORGAN CHAR(254)        
        public string Organ;
        //NOMDOK CHAR(12)        
        public string Nomdok;
        //DATADOK DATE      
        public string Datadok;
        //COMENT CHAR(254)      
        public string Coment;
        //DATAN DATETIME        
        public string Datan;
        //DATAK DATETIME        
        public string Datak;
        //CODE NUMERIC
        public long Code;
        //KV NUMERIC
        public long Kv;
        //FILE_ID CHAR(254)        
        public string File_Id;
        //FILE_ZAP CHAR(254)        
        public string File_Zap;
        //IDTABL NUMERIC
        public long Idtabl;
    }

    /// <summary>
    /// Структура строки КЛАДР
    /// </summary>
    public struct KladrType
    {
        /// <summary>
        /// Уникальный идентификатор записи. Ключевое поле.
        /// </summary>
        public string IdObject;

        /// <summary>
        /// Идентификатор родительского объекта.
        /// </summary>
        public string IdParent;

        /// <summary>
        /// Идентификатор сокращения в таблице "Сокращения"
        /// </summary>
        public long Ida;

        /// <summary>
        /// Наименование адресного объекта.
        /// </summary>
        public string Name;

        /// <summary>
        /// Сокращение ("Край", "Обл", "р-н" )
        /// </summary>
        public string Socr;

        /// <summary>
        /// Код адресного объекта.
        /// Представляет собой последовательность 13 цифр. Старшие две цифры - идентификатор региона. Следующие 3 цифры - идентификатор района внутри региона. Затем 2 цифры - идентификатор города в районе. Далее 3 цифры - идентификатор населенного пункта в городе. Завершают код 3 цифры - идентификатор улицы в населенном пункте. Если какой-либо объект имеет меньшую глубину иерархии, то соответствующие ему поля кода доопределяются нулями до полной длины. Например, для города районного подчинения с идентификатором 20 в регионе с кодом 77 , код будет выглядеть следующим образом: 7720000000000
        /// </summary>
        public string Code;

        /// <summary>
        /// Почтовый индекс.
        ///  Почтовый индекс является уникальным в пределах района и определяет индекс всех подчиненных ему населенных пунктов. Для заполнения поля для остальных адресных объектов используется процедура экстраполяции значений индекса от более высоких уровней иерархии, т.е. почтовый индекс субъекта Российской Федерации будет распространяться на районы, на города районного подчинения, на поселки городского типа, на сельские населенные пункты.
        /// </summary>
        public string Idx;

        /// <summary>
        /// Код инспекции Федеральной налоговой службы.
        ///  В настоящее время устарело, так как все зарегистрированные в КЛАДР предприятия, учреждения и организации входят в другую справочную систему - ЕГРПОУ.
        /// </summary>
        public string Gninmb;

        /// <summary>
        /// Код единицы административно-территориального деления Общероссийского классификатора административно - территориального деления (ОКАТО)
        /// Классификатор устарел и не поддерживается. На смену ему в настоящее время принят ОКТМО
        /// </summary>
        public string Ocatd;

        /// <summary>
        /// Код из классификатора ОКАТО
        /// </summary>
        public long CodeAo;

        /// <summary>
        /// Код региона для областей с 3-хзначной нумерацией. Если такого имени нет, то в этом поле равен коду области (т.е. совпадает с первыми 2-мя знаками в "Коде")
        /// </summary>
        public long IdArea;

        /// <summary>
        /// Код файла
        /// </summary>
        public long Code1;

        /// <summary>
        /// Код налоговой инспекции для юридических лиц (встречается только для последних уровней иерархии).
        /// </summary>
        public string Uno;

        /// <summary>
        /// Статус актуальности адресного объекта КЛАДР. Возможные значения:
        /// 0- Удалённые объекты.Не действующие в настоящее время. При актуализации записываются в базу статуса ("дочернюю" по отношению к актуальной)
        /// 1- Центр района, края, области и т.д
        /// 2 – Центр района, края, области и одновременно центр сельсовета
        /// 3 - Центр сельсовета
        /// 4 - Центр района и одновременно центр сельсовета
        /// 5 – Центр сельсовета
        /// 8 – Центр района в городе
        /// >99 – Признак актуальности адресного объекта КЛАДР.
        /// </summary>
        public string Status;

        /// <summary>
        /// ACT = 0 - Центр района, края, области и т.д
        /// ACT=1 - Центр района, края, области и одновременно центр сельсовета
        /// ACT=2 - Центр сельсовета
        /// ACT=3 – Актуальный населенный пункт без соответствующего типа
        /// ACT = 99 - Актуальный адресный объект без соответствующего типа
        /// ACT=98 - Сельсовет в предыдущей версии , не являющийся центром района, края, области
        /// ACT= 97 - Населенный пункт в предыдущей версии, соответствующий типу «Центр сельсовета»
        /// ACT=90 - Объект, в предыдущей версии отмеченный типом «Центр района, края, области и т.д.»
        /// ACT= 91 - Объект, в предыдущей версии отмеченный типом «Центр района, края, области и одновременно центр сельсовета"
        /// ACT= 96 - Признак «Дочернего кода» ( в предыдущей версии соответствующего объекта присутствует признак «Центр района»)
        /// ACT= 95 - Признак «Дочернего кода» ( в предыдущей версии соответствующего объекта присутствует признак «Центр района»).
        /// </summary>
        public int Act;

        /// <summary>
        /// ФИАС
        /// </summary>
        public string KodKl23;
    }

    /// <summary>
    /// Структура строки КЛАДР нового формата
    /// </summary>
    public struct KladrTypeN
    {
        public string Record_Id;
        public string Version_Id;
        public string Name;
        public string Socr;
        public string Code;
        public string Index;
        public string Gninmb;
        public string Uno;
        public string Ocatd;
        public string Status;
        public string Oktmo;
        public string IfnsFl;
        public string UnoFl;
        public string Plan1;
        public string DivType;
        public string IsClosed;
        public string Date_From;
        public string Date_To;
        public string Act;
    }

    /// <summary>
    /// Структура расшифровки сокращений
    /// </summary>
    public struct SocrType
    {
        /// <summary>
        /// Ida is the IDA stored in TABBR: KOD_T_ST as a number, whether the entry comes from
        /// socrbase.dbf or from TABBR.
        /// </summary>
        public long Ida;
        /// <summary>
        /// The abbreviation level matches the TAddrObjectType values 1 to 5, which the loader
        /// passes to SocrDict.Search.
        /// </summary>
        public int Lvl;
        public string SName;
        public string FName;
        public string Kodtst;
    }

    /// <summary>
    /// Структура дома КЛАДР
    /// </summary>
    public struct DomaType
    {
        public string Name;
        public string Korp;
        public string Socr;
        public string Code;
        public string Idx;
        public string Gninmb;
        public string Uno;
        public string Ocatd;
    }

    /// <summary>
    /// Тип адресного объекта
    /// </summary>
    public enum TAddrObjectType
    {
        /// <summary>
        /// The numeric values double as the abbreviation levels used in the loader, so renumbering
        /// them would change which abbreviations match each object.
        /// </summary>
        Unknown = 0,
        Region = 1,
        Raion = 2,
        City = 3,
        NasPunkt = 4,
        Street = 5,
        Dom = 6
    }

    /// <summary>
    /// Signature of the progress event raised during loading.
    /// </summary>
    public delegate void LoadEventHandler(object sender, LoadEventArgs e);
}
