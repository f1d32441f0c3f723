/*
 * Immutable set of five integer server factory settings. They come either from raw values or
 * copied from an EngineSettings instance, and a shared Default instance gives fixed fallback
 * values.
 */
using LorreNor.ReportGenerator.ServerFactory.XamlConfiguration;

namespace LorreNor.ReportGenerator
{
	internal sealed class ReportGeneratorServerFactorySettings
	{
		public ReportGeneratorServerFactorySettings(int backlogCapacity, int runtimeCapacity, int attemptsCount, int iterationWaitTime, int waitBetweenAttemptsTime)
		{
			this.backlogCapacity = backlogCapacity;
			this.runtimeCapacity = runtimeCapacity;
			this.attemptsCount = attemptsCount;
			this.iterationWaitTime = iterationWaitTime;
			this.waitBetweenAttemptsTime = waitBetweenAttemptsTime;
		}

		/// <summary>
		/// The settings argument is dereferenced without a check, so passing null raises
		/// NullReferenceException.
		/// </summary>
		public ReportGeneratorServerFactorySettings(EngineSettings settings)
		{
			this.backlogCapacity = settings.BacklogCapacity;
			this.runtimeCapacity = settings.RuntimeCapacity;
			this.attemptsCount = settings.AttemptsCount;
			this.iterationWaitTime = settings.IterationWaitTime;
			this.waitBetweenAttemptsTime = settings.WaitBetweenAttemptsTime;
		}

		private readonly int backlogCapacity;
		public int BacklogCapacity
		{
			get
			{
				return backlogCapacity;
			}
		}

		private readonly int runtimeCapacity;
		public int RuntimeCapacity
		{
			get
			{
				return runtimeCapacity;
			}
		}

		private readonly int attemptsCount;
		public int AttemptsCount
		{
			get
			{
				return attemptsCount;
			}
		}

		private readonly int iterationWaitTime;
		public int IterationWaitTime
		{
			get
			{
				return iterationWaitTime;
			}
		}

		private readonly int waitBetweenAttemptsTime;
		public int WaitBetweenAttemptsTime
		{
			get
			{
				return waitBetweenAttemptsTime;
			}
		}

		/// <summary>
		/// The arguments follow the constructor's order: backlog capacity 100, runtime capacity 20,
		/// attempts count 3, iteration wait time 2000, and wait between attempts 5000.
		/// </summary>
		public static readonly ReportGeneratorServerFactorySettings Default = new ReportGeneratorServerFactorySettings(100, 20, 3, 2000, 5000);
	}
}
