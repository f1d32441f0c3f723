/*
 * Stores a model's validity period as two strings plus a successor address, and turns the strings
 * into DateTime values. A date is either a keyword or an exact day.month.year string: StartDate
 * accepts MinDate, and EndDate accepts MinDate and MaxDate. Validate calls both single-date
 * parsers and then compares the results, so it can report several messages. TryParseDates stops at
 * the first failure and returns one message. SuccessorAddress is not checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Политика, предназначенная для задания эффективного периода операционной модели
	/// </summary>
	[Serializable]
	[Description("Политика, предназначенная для описания периода действия операционных моделей.")]
	[ProcessFlowPolicy(Filter = "type=Model")]
	public sealed class ModelLifecyclePolicy : Policy
	{
		#region Properties

		string startDate;
		string endDate;
		string successorAddress;

		/// <summary>
		/// Дата начала действия операционной модели.
		/// </summary>
		[Description("Дата начала периода действия модели.\nКонстанты: MinDate - модель действует сразу после инсталляции. Формат для задания точной даты: dd.MM.yyyy")]
		public string StartDate
		{
			get => startDate;
			set => startDate = value;
		}

		/// <summary>
		/// Дата окончания действия операционной модели.
		/// </summary>
		[Description("Дата окончания периода действия модели.\nКонстанты: MinDate - период действия модели завершён, MaxDate - продолжительность периода действия не ограничена. Формат для задания точной даты: dd.MM.yyyy")]
		public string EndDate
		{
			get => endDate;
			set => endDate = value;
		}

		/// <summary>
		/// Адрес модели-преемника.
		/// </summary>
		[Description("Адрес модели-преемника (новой версии модели).")]
		public string SuccessorAddress
		{
			get => successorAddress;
			set => successorAddress = value;
		}

		#endregion

		public ModelLifecyclePolicy()
			: base(policyName: "ModelLifecyclePolicy")
		{
		}

		public override void Validate(MetadataElement ownerElement, List<MetadataValidationException> exList)
		{
			base.Validate(ownerElement, exList);

			string error;
			DateTime parsedStartDate;
			if (!TryParseStartDate(out parsedStartDate, out error))
			{
				exList.Add(new MetadataValidationException(ownerElement, error));
			}

			DateTime parsedEndDate;
			if (!TryParseEndDate(out parsedEndDate, out error))
			{
				exList.Add(new MetadataValidationException(ownerElement, error));
			}

			// This check runs even when a parse above failed, and a failed parse yields MinValue.
			// For example, a bad EndDate with an exact StartDate adds this ordering message as
			// well as the parse message.
			if (parsedEndDate < parsedStartDate)
			{
				exList.Add(new MetadataValidationException(ownerElement, "В политике [ModelLifecyclePolicy], некорректно задано [StartDate] и/или [EndDate], т.к. конечное время оказалось меньше начального."));
			}
		}

		/// <summary>
		/// Пытается разобрать начальную дату жизненного цикла модели.
		/// </summary>
		/// <param name="date">Разобранная дата начала.</param>
		/// <param name="errorMessage">Сообщение об ошибке</param>
		/// <returns>Успешность разбора.</returns>
		public bool TryParseStartDate(out DateTime date, out string errorMessage)
		{
			// Null, empty or whitespace-only values fail before the keyword check, so a StartDate
			// of spaces is an error rather than a default.
			if (String.IsNullOrWhiteSpace(StartDate))
			{
				date = DateTime.MinValue;
				errorMessage = "В политике [ModelLifecyclePolicy], не задано или задно пробельными символами обязательное свойство [StartDate].";
				return false;
			}

			// The keyword match is exact and case-sensitive, so mindate falls through to
			// TryParseExact and fails there.
			if (StartDate == "MinDate")
			{
				date = DateTime.MinValue;
				errorMessage = null;
				return true;
			}

			// A null provider means the current culture supplies the parsing rules. AssumeLocal
			// marks the parsed value as local time.
			if (!DateTime.TryParseExact(StartDate, "dd.MM.yyyy", null, DateTimeStyles.AssumeLocal, out date))
			{
				// Every failure path returns MinValue together with a message.
				date = DateTime.MinValue;
				errorMessage = "В политике [ModelLifecyclePolicy], некорректно задано свойство [StartDate], не удалось разобрать дату по шаблону [dd.MM.yyyy].";
				return false;
			}
			errorMessage = null;
			return true;
		}

		/// <summary>
		/// Пытается разобрать конечную дату жизненного цикла модели.
		/// </summary>
		/// <param name="date">Разобранная дата окончания.</param>
		/// <param name="errorMessage">Сообщение об ошибке.</param>
		/// <returns>Успешность разбора.</returns>
		public bool TryParseEndDate(out DateTime date, out string errorMessage)
		{
			if (String.IsNullOrWhiteSpace(EndDate))
			{
				date = DateTime.MinValue;
				errorMessage = "В политике [ModelLifecyclePolicy], не задано или задно пробельными символами обязательное свойство [EndDate].";
				return false;
			}

			// MinDate gives MinValue, which passes the ordering check only when StartDate is also
			// MinDate, because any exact start is later.
			if (EndDate == "MinDate")
			{
				date = DateTime.MinValue;
				errorMessage = null;
				return true;
			}

			// MaxDate maps to DateTime.MaxValue, so MinDate to MaxDate is the widest period and
			// passes the ordering check.
			if (EndDate == "MaxDate")
			{
				date = DateTime.MaxValue;
				errorMessage = null;
				return true;
			}

			if (!DateTime.TryParseExact(EndDate, "dd.MM.yyyy", null, DateTimeStyles.AssumeLocal, out date))
			{
				date = DateTime.MinValue;
				errorMessage = "В политике [ModelLifecyclePolicy], некорректно задано свойство [EndDate], не удалось разобрать дату по шаблону [dd.MM.yyyy].";
				return false;
			}
			errorMessage = null;
			return true;
		}

		/// <summary>
		/// Пытается разобрать даты жизненного цикла модели.
		/// </summary>
		/// <param name="parsedStartDate">Разобранная дата начала.</param>
		/// <param name="parsedEndDate">Разобранная дата окончания.</param>
		/// <param name="errorMessage">Сообщение об ошибке.</param>
		/// <returns>Успешность разбора.</returns>
		public bool TryParseDates(out DateTime parsedStartDate, out DateTime parsedEndDate, out string errorMessage)
		{
			// The start date is parsed first. If it fails, the end date is never parsed, and
			// parsedEndDate is set only to satisfy the out parameter.
			if (!TryParseStartDate(out parsedStartDate, out errorMessage))
			{
				parsedEndDate = DateTime.MinValue;
				return false;
			}

			if (!TryParseEndDate(out parsedEndDate, out errorMessage))
			{
				return false;
			}

			// Equal dates pass; only an end strictly earlier than the start fails, the same rule
			// Validate applies.
			if (parsedEndDate < parsedStartDate)
			{
				errorMessage = "В политике [ModelLifecyclePolicy], некорректно задано [StartDate] и/или [EndDate], т.к. конечное время оказалось меньше начального.";
				return false;
			}

			return true;
		}
	}
}
