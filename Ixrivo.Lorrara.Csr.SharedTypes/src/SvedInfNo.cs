using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Данные о состоянии заполнения картотеки НО
    /// </summary>
    [Serializable]
    public struct SvedInfNo
    {
        /// <summary>
        ///  Идентификатор записи V.ID
        /// </summary>
        public long Id;

        /// <summary>
        /// V.ID входящего заявления
        /// </summary>
        public long Vx_Id;

        /// <summary>
        /// Тип проверки, из справочника enumProvTypes:
        /// 1- Сверка по базе ФНС недействительных паспортов
        /// 19 - Ввод входящих
        /// 24 - Вч -проверка
        /// </summary>
        public int Type_Prov;

        /// <summary>
        /// Дата добавления: системная дата
        /// </summary>
        public DateTime? DateAddProv;

        /// <summary>
        /// ОГРН Очереди
        /// </summary>
        public string OGRN;

        /// <summary>
        /// ИНН Очереди
        /// </summary>
        public string INN;

        /// <summary>
        /// КПП очереди
        /// </summary>
        public string KPP;

        /// <summary>
        /// Полное наименование юридического лица
        /// </summary>
        public string NameUL;

        /// <summary>
        /// Статус 0 – не обработана, 1 –в обработке
        /// </summary>
        public int StatusId;

        /// <summary>
        /// DL.ID, R.ID или  X.ID ( в зависимости от типа проверки
        /// </summary>
        public long IdDL;

        /// <summary>
        /// Дата установки статуса
        /// </summary>
        public DateTime? DateSetStatus;

        /// <summary>
        /// Ид процесса
        /// </summary>
        public string IdWorkProcess;

        /// <summary>
        /// Код налогового органа
        /// </summary>
        public string SOUN;

        /// <summary>
        /// Дата окончания проверки
        /// </summary>
        public DateTime? DtEndProv;

        /// <summary>
        /// Пользователь, проводивший проверку
        /// </summary>
        public string UserProv;
    }
}
