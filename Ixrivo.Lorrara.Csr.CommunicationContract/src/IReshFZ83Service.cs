using LorreNor.Communication;
using LorreNor.GenericPlatform;
using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System;
using System.Collections.Generic;
using System.Text;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
	/// <summary>
	/// Контракт для работы с объектовами Федеральный закон 83
	/// </summary>
	[ProcessFlowCommunicationContract("ClientReshFZ83Service")]
	[GenericContract(Name = "CSR.Generic.ClientReshFZ83Service")]
	public interface IReshFZ83Service
	{
    #region - Формирование решений -
    /// <summary>
    /// Метод для создания проекта решения о предоставлении сведений в связи с недействительностью документа, удостоверяющего личность физического лица, лиц №1-10А
    /// </summary>
    /// <param name="sText">Текст со списком ИНН для статистики</param>
    /// <returns></returns>
    string CrReshFZ83_Invalidity(out StringBuilder sText);

		/// <summary>
		/// Метод для создания проекта решения о предоставлении сведений в связи с недействительностью документа, удостоверяющего личность физического лица, лиц 2023
		/// </summary>
		/// <param name="sText">Текст со списком ИНН для статистики</param>
		/// <returns></returns>
		string CrReshFZ83_Invalidity_2023(out StringBuilder sText);

		/// <summary>
		/// Метод для создания проекта решения о предоставлении сведений, полученных в ходе осуществления государственного контроля (надзора) и муниципального контроля
		/// </summary>
		/// <param name="sText">Текст со списком ИНН для статистики</param>
		/// <returns></returns>
		string CrReshFZ83_SEOD(out StringBuilder sText);

		/// <summary>
		/// Метод для создания проекта решения о предоставлении сведений, полученных в ходе осуществления государственного контроля (надзора) и муниципального контроля, 2023
		/// </summary>
		/// <param name="sText">Текст со списком ИНН для статистики</param>
		/// <returns></returns>
		string CrReshFZ83_SEOD_2023(out StringBuilder sText);

		/// <summary>
		/// Метод для создания проекта решения о предоставлении сведений об отсутствии действующего дисквалифицированного лица
		/// </summary>
		/// <param name="sText">Текст со списком ИНН для статистики</param>
		/// <returns></returns>
		string CrResProv_NedPassport(out StringBuilder sText);

		/// <summary>
		/// Метод для создания проекта решения о предоставлении сведений об отсутствии действующего дисквалифицированного лица
		/// </summary>
		/// <param name="sText">Текст со списком ИНН для статистики</param>
		/// <returns></returns>
		string CrResProvIP_NedPassport(out StringBuilder sText);

    /// <summary>
    /// Метод для создания проекта решения о предоставлении сведения МСП
    /// </summary>
    /// <param name="gVxod">Объект с информацией о заявлении</param>
    /// <returns>Признак ошибки при выполнении функции: если 1 - то ошибка, если 0 - то нет</returns>
    int CrProjectResh_CB(CSRObjectGVxod gVxod, DateTime? bnDtVoznObyaz, int? bnOsnNaprSved, out string sText);

    /// <summary>
    /// Метод для создания проекта решения о предоставлении сведения МСП
    /// </summary>
    /// <param name="gVxod">Объект с информацией о заявлении</param>
    /// <param name="sText">Текст со списком ИНН для статистики</param>
    /// <param name="numResh">номер решения</param>
    /// <returns>Признак ошибки при выполнении функции: если 1 - то ошибка, если 0 - то нет</returns>
    int CrProjectResh_MSP(CSRObjectGVxod gVxod, out string sText, out string numResh);
    #endregion

    #region - определение результата провки и формирование текста в протокол -
    /// <summary>
    /// Формирование протокола по результатам всех проведенных проверок
    /// </summary>
    /// <param name="lIdFZ83">ИД проверки</param>
    /// <param name="iVidReshSved">1-выделка или 2-истребование</param>
    /// <param name="iTypeResh">тип решения</param>
    /// <param name="svedResh">параметры вида сведений для решения</param>
    /// <returns>Текст только про результаты проверок</returns>
    string CrFull_Prov(long lIdFZ83, int iVidReshSved, int iTypeResh, Fz83ReshData svedResh);

    /// <summary>
    /// Формирование протокола по результатам одной проверки
    /// </summary>
    /// <param name="lIdFZ83">ИД проверки</param>
    /// <param name="iTypeProv">тип проверки</param>
    /// <param name="iVidReshSved">выделка или истребование</param>
    /// <param name="iTypeResh">тип решения</param>
    /// <param name="svedResh">параметры вида сведений для решения</param>
    /// <param name="iResProv">результат проверки</param>
    /// <param name="sTextProv">текст об основании для истребования или причина выделки</param>
    /// <returns>Текст протокола по результату только одной проверки</returns>
    string CrOne_JIsklProv(long lIdFZ83, int iTypeProv, int iVidReshSved, int iTypeResh, Fz83ReshData svedResh,
			int iResProv, string sTextProv);

    /// <summary>
    /// Получение результата проверок 
    /// </summary>
    /// <param name="lIdFZ83">ИД проверки</param>
    /// <param name="iReshInsType">Какое реш. будет вставляется 0 - не проверяем, 1 - Вкл.,  2 - Истребование, 3 - Разъясн.</param>
    /// <param name="iTypeResh">тип решения</param>
    /// <param name="iNeedTextProv">Признак того, что необходимо формировать текст, 0 - не нужен текст, 1 - только выделки, 2 - только истребования</param>
    /// <param name="sTextProv">Возвращается текст результатов проверок</param>
    /// <returns>Результат проверок</returns>
    VxProvResultTypes GetResultTextAllProv(long lIdFZ83, long lVxId, int iReshInsType, int iTypeResh, bool iNeedTextProv,
			out string sTextProv);

    /// <summary>
    /// Получение результата проверки для формирования протокола
    /// </summary>
    /// <param name="lIdFZ83">ИД проверки</param>
    /// <param name="iTypeProv">Тип проверки, которая формирует протокол</param>
    /// <param name="iVidReshSved">1-выделка или 2-истребование</param>
    /// <param name="iTypeResh">тип решения</param>
    /// <param name="sTextProv">Возвращается текст результатов проверок</param>
    /// <returns>Результат проверок</returns>
    VxProvResultTypes GetResultOneProv_Protokol(long lIdFZ83, int iTypeProv, int iVidReshSved, int iTypeResh, out string sTextProv);

    /// <summary>
    /// Получение текста сведения о лице, в отношении которого осуществляется проверка
    /// </summary>
    /// <param name="sINN">ИНН ИП проверяемого лица</param>
    /// <returns>Текст сведения</returns>
    string GetSvedInvalidity(string sINN);
    #endregion

    #region - Формирование решений по заявлениям -
    /// <summary>
    /// Всоздание проекта решения по заявлениям
    /// </summary>
    /// <param name="svedZayvlFL">Описание сведений заявителя</param>
    /// <param name="userInfo">Данные пользователя</param>
    /// <returns>Текст со списком ИНН для статистики</returns>
    string CrFull_ProvZayvl(Fz83ZayavData svedZayvlFL, UserInformation userInfo);

    /// <summary>
    /// Создание информации о проверках инспектором по заявлениям
    /// </summary>
    /// <param name="iTypeProv">Какая проверка 1 - выделка, 2 - истребование</param>
    /// <param name="svedZayvlFL">Описание сведений заявителя</param>
    /// <param name="userInfo">Данные пользователя</param>
    /// <returns>текст информации для вкладки инспектор</returns>
    string CrOne_ProvZayvl(int iTypeProv, Fz83ZayavData svedZayvlFL, UserInformation userInfo);

    /// <summary>
    /// Формирование текста результатов проверок по заявлениям
    /// </summary>
    /// <param name="lIdFZ83">ИД проверки</param>
    /// <param name="lIdZVL">ИД заявления</param>
    /// <param name="iNeedTextProv">Признак того, что необходимо формировать текст, 0 - не нужен текст, 1 - только выделки, 2 - только истребования</param>
    /// <param name="sTextProv">Возвращается текст результатов проверок</param>
    /// <returns>Результат проверок</returns>
    VxProvResultTypes GetResultTextAllProvZVL(long lIdFZ83, long lIdZVL, bool iNeedTextProv, out string sTextProv);
    #endregion

    #region - Группирующие функции -
    /// <summary>
    /// Проверка дубликата и удаление дубликата
    /// </summary>
    /// <param name="lIdFZ83">id ФЗ83</param>
    /// <param name="iTypeProv">Тип проверки</param>
    /// <param name="iTypeResh">тип решения</param>
    /// <returns>Текст ошибки - пусто если успешно</returns>
    string PDel_Prov(long lIdFZ83, int iTypeProv, int iTypeResh);
    #endregion

    #region - Для исключения ИП из реестра -
    /// <summary>
    /// Создание проектов решений по исключениям ИП
    /// </summary>
    /// <param name="iTypeResh">тип решения</param>
    /// <param name="svedResh">параметры вида сведений для решения</param>
    /// <returns>Текст с информацией об ошибках, если они есть</returns>
    string IsklIP_CrFullProv(int iTypeResh, JourIsklIPReshData svedResh);

    /// <summary>
    /// Формирование информации о проверках
    /// </summary>
    /// <param name="iTypeProv">тип проверки</param>
    /// <param name="iTypeResh">тип решения</param>
    /// <param name="svedResh">параметры вида сведений для решения</param>
    /// <returns>Текст для формирвания протокола</returns>
    string IsklIP_CrOneProv(int iTypeProv, int iTypeResh, JourIsklIPReshData svedResh);

    /// <summary>
    /// Получение результата проверок 
    /// </summary>
    /// <param name="lIdResh">ИД проверки</param>
    /// <param name="iTypeResh">тип решения - один из атомов процесса</param>
    /// <param name="iNeedTextProv">Признак того, что необходимо формировать текст, 0 - не нужен текст, 1 - только выделки, 2 - только истребования</param>
    /// <param name="sTextProv">Возвращается текст результатов проверок</param>
    /// <returns>Результат проверок</returns>
    VxProvResultTypes IsklIP_GetResultTextAllProv(long lIdResh, int iTypeResh, bool iNeedTextProv, out string sTextProv);

    /// <summary>
    /// Получение результата проверки для формирования протокола
    /// </summary>
    /// <param name="lIdResh">ИД проверки</param>
    /// <param name="iTypeProv">Тип проверки, которая формирует протокол</param>
    /// <param name="iVidReshSved">1-выделка или 2-истребование</param>
    /// <param name="iTypeResh">тип решения - один из атомов процесса</param>
    /// <param name="sTextProv">Возвращается текст результатов проверок</param>
    /// <returns>Результат проверок</returns>
    VxProvResultTypes IsklIP_GetResultOneProv_Protokol(long lIdResh, int iTypeProv, int iVidReshSved, int iTypeResh, out string sTextProv);

    /// <summary>
    /// Формирование информации о проверках для исключения ИП из реестра по заявлениям
    /// </summary>
    /// <param name="svedZayvlFL">Описание сведений заявителя</param>
    /// <param name="userInfo">Данные пользователя</param>
    /// <returns>Текст со списком ИНН для статистики</returns>
    string IsklIP_CrFull_ProvZayvl(JourIsklIPZvlData svedZayvlFL, UserInformation userInfo);

    /// <summary>
    /// Формирование информации о проверках инспектором по заявлениям
    /// </summary>
    /// <param name="iTypeProv">Какая проверка 1 - выделка, 2 - истребование</param>
    /// <param name="svedZayvlFL">Описание сведений заявителя</param>
    /// <param name="userInfo">Данные пользователя</param>
    /// <returns>текст информации для вкладки инспектор</returns>
    string IsklIP_CrOne_ProvZayvl(int iTypeProv, JourIsklIPZvlData svedZayvlFL, UserInformation userInfo);

    /// <summary>
    /// Формирование текста результатов проверок по заявлениям
    /// </summary>
    /// <param name="lIdResh">ИД проверки</param>
    /// <param name="lIdZvl">ИД заявления</param>
    /// <param name="iNeedTextProv">Признак того, что необходимо формировать текст, 0 - не нужен текст, 1 - только выделки, 2 - только истребования</param>
    /// <param name="sTextProv">Возвращается текст результатов проверок</param>
    /// <returns>Результат проверок</returns>
    VxProvResultTypes IsklIP_GetResultTextAllProvZVL(long lIdResh, long lIdZvl, bool iNeedTextProv, out string sTextProv);

    /// <summary>
    /// Проверка дубликата и удаление дубликата
    /// </summary>
    /// <param name="lIdResh">id ФЗ83 - решения</param>
    /// <param name="iTypeProv">Тип проверки</param>
    /// <param name="iTypeResh">тип решения - один из атомов процесса но не 0</param>
    /// <returns>Текст ошибки - пусто если успешно</returns>
    string IsklIP_PDel_Prov(long? lIdResh, int iTypeProv, int iTypeResh);
    #endregion

    #region - Загрузка из тестового стенда -
    /// <summary>
    /// Загрузка данных из тестового стенда в необходимой базе данных
    /// </summary>
    /// <param name="TypeTest">Тип загрузки  - юр лицо | 1 - ИП | 2 - ФЛ</param>
    /// <param name="sved">Структура с данными для сведений, должны быть заполнены данные о рассматриваемом юр.лице</param>
    /// <returns>Результат загрузки</returns>
    string TestLoad(int TypeTest, SvedFLData sved);

    /// <summary>
    /// Загрузка входящих заявлений для тестового бэнчмарка
    /// </summary>
    /// <param name="TypeTest">Человеческий код типа обработки заявления</param>
    /// <param name="lastFID">Последний FID, с которым загружались заявления</param>
    /// <returns>Возвращается список FChange для заявлений</returns>
    List<SvedForProtokol> TestLoad(long TypeTest, out long lastFID);

    /// <summary>
    /// Процедура для обработки судимостей ФЛ теста
    /// </summary>
    /// <param name="ProcType">0 - формирование проекта решения с обработкой данных о судимостях ФЛ, 1- формирование проекта решения без обработки данных о судимостях ФЛ, 2- обработка ответов о судимостях ФЛ на запросы, 3- обработка ошибок выполнения запросов о судимостей ФЛ</param>
    /// <param name="IdJur">ИД объекта, выделяемого из реестра</param>
    /// <param name="Osn">Основание для проведения проверки (для формирования справки о проверке)</param>
    /// <param name="DtBank">Дата проведения проверки (для формирования справки о проверке)</param>
    /// <param name="OsnBank">Основание для проведения проверки (для формирования справки о проверке)</param>
    /// <returns></returns>
    string IsklTest_Proc(int ProcType, long IdJur, string Osn, DateTime DtBank, int OsnBank);
    #endregion
  }
}
