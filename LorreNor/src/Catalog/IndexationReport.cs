/*
 * Records timings and outcomes for four phases of catalog indexation and renders them as a text
 * report. Each Started call appends an entry with a running Stopwatch to that phase's list. The
 * matching Finished call searches the list from the end for the latest entry with the same keys,
 * stops its clock and stores the outcome, or throws InvalidOperationException when no such entry
 * was started. ToString walks the lists in insertion order, opening a new section whenever the
 * catalog or iteration differs from the previous entry and printing subtotals at each change.
 * Entries are never removed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace LorreNor.Catalog
{
	public sealed class IndexationReport: IIndexationReport
	{
		#region (-) IIndexationReport

		/// <summary>
		/// Entries keep call order, and ToString groups only consecutive entries of the same
		/// catalog.
		/// </summary>
		void IIndexationReport.ReportIndexationStarted(string catalogName, string providerName)
		{
			indexationReports.Add(new ProviderCatalogReport
			{
				CatalogName = catalogName,
				ProviderName = providerName,
				Time = Stopwatch.StartNew()
			});
		}

		void IIndexationReport.ReportIndexationFinished(string catalogName, string providerName, bool success)
		{
			// Searching backwards matches the most recent start with these names, so if the same
			// catalog and provider were started again, that later entry is the one closed. Names
			// are compared with ordinal, case-sensitive equality.
			int cnt = indexationReports.Count;
			int i = cnt - 1;
			while (i > -1)
			{
				ProviderCatalogReport rep = indexationReports[i];
				if (!String.Equals(catalogName, rep.CatalogName) || !String.Equals(providerName, rep.ProviderName)) { i--; continue; }

				rep.Time.Stop();
				rep.Success = success;
				return;
			}

			throw new InvalidOperationException(
				"Ошибка реализации процедуры индексации: диагностирована попытка отчета об окончании индексации каталога [" + catalogName + "] " +
				"провайдером [" + providerName + "], которая не была начата.");
		}

		void IIndexationReport.ReportStabilizationStarted(int iteration, string catalogName, string providerName)
		{
			stabilizeReports.Add(new ProviderCatalogIterationReport
			{
				CatalogName = catalogName,
				ProviderName = providerName,
				Iteration = iteration,
				Time = Stopwatch.StartNew()
			});
		}

		/// <summary>
		/// Uses the same backward search, but the iteration number must also match; for example,
		/// finishing iteration 2 of catalog A by provider P skips an entry for iteration 1 of the
		/// same pair.
		/// </summary>
		void IIndexationReport.ReportStabilizationFinished(int iteration, string catalogName, string providerName, bool success)
		{
			int cnt = stabilizeReports.Count;
			int i = cnt - 1;
			while (i > -1)
			{
				ProviderCatalogIterationReport rep = stabilizeReports[i];
				if (!String.Equals(catalogName, rep.CatalogName) || !String.Equals(providerName, rep.ProviderName) || iteration != rep.Iteration) { i--; continue; }

				rep.Time.Stop();
				rep.Success = success;
				return;
			}

			throw new InvalidOperationException(
				"Ошибка реализации процедуры индексации: диагностирована попытка отчета об окончании итерации [" + iteration + "] стабилизации каталога [" + catalogName + "] " +
				"провайдером [" + providerName + "], которая не была начата.");
		}

		void IIndexationReport.ReportStabilizationStarted(int iteration, string providerName)
		{
			stabilizeAllReports.Add(new ProviderAllCatalogsIterationReport
			{
				ProviderName = providerName,
				Iteration = iteration,
				Time = Stopwatch.StartNew()
			});
		}

		/// <summary>
		/// Matches by provider and iteration only, since all-catalog stabilization entries carry no
		/// catalog.
		/// </summary>
		void IIndexationReport.ReportStabilizationFinished(int iteration, string providerName, bool success)
		{
			int cnt = stabilizeAllReports.Count;
			int i = cnt - 1;
			while (i > -1)
			{
				ProviderAllCatalogsIterationReport rep = stabilizeAllReports[i];
				if (!String.Equals(providerName, rep.ProviderName) || iteration != rep.Iteration) { i--; continue; }

				rep.Time.Stop();
				rep.Success = success;
				return;
			}

			throw new InvalidOperationException(
				"Ошибка реализации процедуры индексации: диагностирована попытка отчета об окончании итерации [" + iteration + "] стабилизации всех каталогов " +
				"провайдером [" + providerName + "], которая не была начата.");
		}

		void IIndexationReport.ReportValidationStarted(string providerName)
		{
			validateAllReports.Add(new ProviderAllCatalogsReport
			{
				ProviderName = providerName,
				Time = Stopwatch.StartNew()
			});
		}

		/// <summary>
		/// Matches by provider name alone, taking that provider's latest validation entry.
		/// </summary>
		void IIndexationReport.ReportValidationFinished(string providerName, bool success)
		{
			int cnt = validateAllReports.Count;
			int i = cnt - 1;
			while (i > -1)
			{
				ProviderAllCatalogsReport rep = validateAllReports[i];
				if (!String.Equals(providerName, rep.ProviderName) ) { i--; continue; }

				rep.Time.Stop();
				rep.Success = success;
				return;
			}

			throw new InvalidOperationException(
				"Ошибка реализации процедуры индексации: диагностирована попытка отчета об окончании проверки согласованности всех каталогов " +
				"провайдером [" + providerName + "], которая не была начата.");
		}

		#endregion

		#region Instance data

		private readonly List<ProviderCatalogReport> indexationReports = new List<ProviderCatalogReport>();
		private readonly List<ProviderCatalogIterationReport> stabilizeReports = new List<ProviderCatalogIterationReport>();
		private readonly List<ProviderAllCatalogsIterationReport> stabilizeAllReports = new List<ProviderAllCatalogsIterationReport>();
		private readonly List<ProviderAllCatalogsReport> validateAllReports = new List<ProviderAllCatalogsReport>();

		#endregion

		#region Nested Types

		/// <summary>
		/// Plain mutable records. Time starts running when the entry is created, and Success stays
		/// false until the matching Finished call sets it. An unfinished entry therefore appears in
		/// ToString as failed, with an elapsed time that is still growing.
		/// </summary>
		private class ProviderCatalogReport { public string CatalogName; public string ProviderName; public Stopwatch Time; public bool Success; }
		private class ProviderAllCatalogsReport { public string ProviderName; public Stopwatch Time; public bool Success; }
		private class ProviderCatalogIterationReport { public int Iteration; public string CatalogName; public string ProviderName; public Stopwatch Time; public bool Success; }
		public class ProviderAllCatalogsIterationReport { public int Iteration; public string ProviderName; public Stopwatch Time; public bool Success; }

		#endregion

		#region Methods

		/// <summary>
		/// Builds up to four sections, each written only if its list is non-empty: indexation,
		/// per-catalog stabilization, all-catalog stabilization and validation. Every entry line
		/// has the form "[elapsed] [outcome] провайдер [name]", with the TimeSpan printed in its
		/// default form, such as 00:00:01.5000000.
		/// </summary>
		public override string ToString()
		{
			StringBuilder resultBuilder = new StringBuilder("ОТЧЕТ О ПРОЦЕДУРЕ ИНДЕКСАЦИИ КАТАЛОГОВ");
			resultBuilder.AppendLine();
			resultBuilder.AppendLine("~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~");

			string prevCatalogName = null;
			// prevIteration is shared by the two stabilization sections. Each section resets it to
			// 0 before use, with 0 meaning that no iteration heading has been written yet.
			int prevIteration = 0;

			#region (+) Индексация каталогов

			int repCnt = indexationReports.Count;
			if (repCnt > 0)
			{
				TimeSpan totalCatalogTime = TimeSpan.Zero;
				for (int i = 0; i < repCnt; i++)
				{
					ProviderCatalogReport rep = indexationReports[i];

					// Grouping covers consecutive runs only: for catalogs A, A, B, A the report
					// has three catalog headings, A twice, each with its own total.
					if (!String.Equals(prevCatalogName, rep.CatalogName))
					{
						if (prevCatalogName != null)
						{
							resultBuilder.AppendLine("---------------");
							resultBuilder.Append("ПОЛНОЕ ВРЕМЯ: [");
							resultBuilder.Append(totalCatalogTime);
							resultBuilder.AppendLine("]");

							// The reset makes each heading's total cover only its own run.
							// Example: providers taking 1.5 s and 2.5 s under one heading give a
							// total of [00:00:04].
							totalCatalogTime = TimeSpan.Zero;
						}

						resultBuilder.AppendLine();
						resultBuilder.Append("ИНДЕКСАЦИЯ КАТАЛОГА [");
						resultBuilder.Append(rep.CatalogName.ToUpperInvariant());
						resultBuilder.AppendLine("]");
						resultBuilder.AppendLine();

						prevCatalogName = rep.CatalogName;
					}

					totalCatalogTime = totalCatalogTime.Add(rep.Time.Elapsed);

					resultBuilder.Append("[");
					resultBuilder.Append(rep.Time.Elapsed);
					resultBuilder.Append("] [");
					// The success label has an extra space so the provider column lines up with
					// the failure label, which is one letter longer.
					resultBuilder.Append(rep.Success ? "УСПЕШНО]  провайдер [" : "НЕУДАЧНО] провайдер [");
					resultBuilder.Append(rep.ProviderName);
					resultBuilder.AppendLine("]");
				}

				// Closes the last run, whose total the loop never prints because no later catalog
				// change follows it.
				resultBuilder.AppendLine("---------------");
				resultBuilder.Append("ПОЛНОЕ ВРЕМЯ: [");
				resultBuilder.Append(totalCatalogTime);
				resultBuilder.AppendLine("]");
			}

			#endregion
			#region (+) Стабилизация каталогов

			int stabCnt = stabilizeReports.Count;
			// Resetting prevCatalogName makes the first stabilization entry always open a catalog
			// heading.
			prevCatalogName = null;
			if (stabCnt > 0)
			{
				TimeSpan catIterationsTime = TimeSpan.Zero;
				TimeSpan catTime = TimeSpan.Zero;

				for (int i = 0; i < stabCnt; i++)
				{
					ProviderCatalogIterationReport rep = stabilizeReports[i];

					if (!String.Equals(prevCatalogName, rep.CatalogName))
					{
						// On a catalog change, both the running iteration total and the catalog's
						// stabilization total are printed and cleared.
						if (prevCatalogName != null)
						{
							resultBuilder.AppendLine("---------------");
							resultBuilder.Append("ПОЛНОЕ ВРЕМЯ ИТЕРАЦИИ: [");
							resultBuilder.Append(catIterationsTime);
							resultBuilder.AppendLine("]");

							resultBuilder.Append("ПОЛНОЕ ВРЕМЯ СТАБИЛИЗАЦИИ: [");
							resultBuilder.Append(catTime);
							resultBuilder.AppendLine("]");

							catIterationsTime = TimeSpan.Zero;
							catTime = TimeSpan.Zero;
						}

						resultBuilder.AppendLine();
						resultBuilder.Append("СТАБИЛИЗАЦИЯ КАТАЛОГА [");
						resultBuilder.Append(rep.CatalogName.ToUpperInvariant());
						resultBuilder.AppendLine("]");
						prevCatalogName = rep.CatalogName;
						// Resetting to 0 keeps the iteration block below from printing the
						// previous catalog's iteration total a second time. It also forces an
						// iteration heading for the new catalog's first entry, unless that entry's
						// iteration number is 0.
						prevIteration = 0;
					}

					if (prevIteration != rep.Iteration)
					{
						if (prevIteration != 0)
						{
							resultBuilder.AppendLine("---------------");
							resultBuilder.Append("ПОЛНОЕ ВРЕМЯ ИТЕРАЦИИ: [");
							resultBuilder.Append(catIterationsTime);
							resultBuilder.AppendLine("]");

							catIterationsTime = TimeSpan.Zero;
						}

						resultBuilder.AppendLine();
						resultBuilder.Append("ИТЕРАЦИЯ ");
						resultBuilder.AppendLine(rep.Iteration.ToString(CultureInfo.InvariantCulture));

						prevIteration = rep.Iteration;
					}

					// catIterationsTime sums the current iteration's entries and catTime sums the
					// whole catalog's. For example, iteration 1 at 2 s and iteration 2 at 1 s give
					// iteration totals of 2 s and 1 s and a stabilization total of 3 s.
					catIterationsTime = catIterationsTime.Add(rep.Time.Elapsed);
					catTime = catTime.Add(rep.Time.Elapsed);

					resultBuilder.Append("[");
					resultBuilder.Append(rep.Time.Elapsed);
					resultBuilder.Append("] [");
					resultBuilder.Append(rep.Success ? "УСПЕШНО]  провайдер [" : "НЕУДАЧНО] провайдер [");
					resultBuilder.Append(rep.ProviderName);
					resultBuilder.AppendLine("]");
				}

				resultBuilder.AppendLine("---------------");
				resultBuilder.Append("ПОЛНОЕ ВРЕМЯ ИТЕРАЦИИ: [");
				resultBuilder.Append(catIterationsTime);
				resultBuilder.AppendLine("]");

				resultBuilder.Append("ПОЛНОЕ ВРЕМЯ СТАБИЛИЗАЦИИ: [");
				resultBuilder.Append(catTime);
				resultBuilder.AppendLine("]");
			}

			#endregion
			#region (+) Стабилизация всех каталогов

			// Unlike the per-catalog section, the heading is written once and entries are grouped
			// only by consecutive iteration numbers; totalTime sums every entry.
			int stabAllCnt = stabilizeAllReports.Count;
			if (stabAllCnt > 0)
			{
				prevIteration = 0;

				TimeSpan iterationTotalTime = TimeSpan.Zero;
				TimeSpan totalTime = TimeSpan.Zero;

				resultBuilder.AppendLine();
				resultBuilder.Append("СТАБИЛИЗАЦИЯ ВСЕХ КАТАЛОГОВ");
				resultBuilder.AppendLine();

				for (int i = 0; i < stabAllCnt; i++)
				{
					ProviderAllCatalogsIterationReport rep = stabilizeAllReports[i];

					if (prevIteration != rep.Iteration)
					{
						if (prevIteration != 0)
						{
							resultBuilder.AppendLine("---------------");
							resultBuilder.Append("ПОЛНОЕ ВРЕМЯ ИТЕРАЦИИ: [");
							resultBuilder.Append(iterationTotalTime);
							resultBuilder.AppendLine("]");

							iterationTotalTime = TimeSpan.Zero;
						}

						resultBuilder.AppendLine();
						resultBuilder.Append("ИТЕРАЦИЯ ");
						resultBuilder.AppendLine(rep.Iteration.ToString(CultureInfo.InvariantCulture));

						prevIteration = rep.Iteration;
					}

					iterationTotalTime = iterationTotalTime.Add(rep.Time.Elapsed);
					totalTime = totalTime.Add(rep.Time.Elapsed);

					resultBuilder.Append("[");
					resultBuilder.Append(rep.Time.Elapsed);
					resultBuilder.Append("] [");
					resultBuilder.Append(rep.Success ? "УСПЕШНО]  провайдер [" : "НЕУДАЧНО] провайдер [");
					resultBuilder.Append(rep.ProviderName);
					resultBuilder.AppendLine("]");
				}

				resultBuilder.AppendLine("---------------");
				resultBuilder.Append("ПОЛНОЕ ВРЕМЯ ИТЕРАЦИИ: [");
				resultBuilder.Append(iterationTotalTime);
				resultBuilder.AppendLine("]");

				resultBuilder.Append("ПОЛНОЕ ВРЕМЯ СТАБИЛИЗАЦИИ: [");
				resultBuilder.Append(totalTime);
				resultBuilder.AppendLine("]");
			}

			#endregion
			#region (+) Проверка согласованности всех каталогов

			// Validation entries are listed flat in call order with a single total, since there is
			// no catalog or iteration to group them by.
			int valAllCnt = validateAllReports.Count;
			if (valAllCnt > 0)
			{
				TimeSpan totalTime = TimeSpan.Zero;

				resultBuilder.AppendLine();
				resultBuilder.Append("ПРОВЕРКА ВЗАИМНОЙ СОГЛАСОВАННОСТИ ВСЕХ КАТАЛОГОВ");
				resultBuilder.AppendLine();
				resultBuilder.AppendLine();

				for (int i = 0; i < valAllCnt; i++)
				{
					ProviderAllCatalogsReport rep = validateAllReports[i];

					totalTime = totalTime.Add(rep.Time.Elapsed);

					resultBuilder.Append("[");
					resultBuilder.Append(rep.Time.Elapsed);
					resultBuilder.Append("] [");
					resultBuilder.Append(rep.Success ? "УСПЕШНО]  провайдер [" : "НЕУДАЧНО] провайдер [");
					resultBuilder.Append(rep.ProviderName);
					resultBuilder.AppendLine("]");
				}

				resultBuilder.AppendLine("---------------");
				resultBuilder.Append("ПОЛНОЕ ВРЕМЯ ПРОВЕРКИ: [");
				resultBuilder.Append(totalTime);
				resultBuilder.AppendLine("]");
			}

			#endregion

			return resultBuilder.ToString();
		}

		#endregion
	}
}
