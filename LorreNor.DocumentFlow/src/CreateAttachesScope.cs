/*
 * Tracks the attachment definitions of one document through upload. Each definition sits in a
 * processing container as waiting, success or error. Upload and commit are handed to the document
 * provider along with this scope. The internal members (GetItemsToProcess, GetItem,
 * MakeSuccessItem, MakeErrorItem, SetConflictAttachTokens) read or change item state. Statistics
 * and diagnostics are built from that state. CommitChanges refuses to proceed while any definition
 * still waits, and throws the diagnostic exception instead.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Область действия загрузки вложений.
	/// </summary>
	public sealed class CreateAttachesScope : IDisposable
	{
		/// <summary>
		/// Not readonly because AppendAttachDefinitions replaces it with a concatenated container;
		/// every reader checks it for null first.
		/// </summary>
		private ProcessingContainer<AttachDefinition, AttachDefinitionProcessingStatus> innerContainer;
		private readonly IDocumentProviderEnvironment documentProvider;
		/// <summary>
		/// A new identifier is generated for each scope instance.
		/// </summary>
		internal readonly Guid TransactionId = Guid.NewGuid();
		private readonly DocumentRecordNumber recordNumber;
		private readonly string activityDescription;
		private AttachesUploadToken attachesUploadToken;

		/// <summary>
		/// Stays null until SetConflictAttachTokens is called; both conflict counting and
		/// ConflictAttachTokens handle the null case.
		/// </summary>
		private AttachToken[] conflictAttachTokens;

		internal CreateAttachesScope(
			IDocumentProviderEnvironment documentProvider,
			DocumentRecordNumber recordNumber,
			string activityDescription)
		{
			this.documentProvider = documentProvider;
			this.recordNumber = recordNumber;
			this.activityDescription = activityDescription;
			this.innerContainer = new ProcessingContainer<AttachDefinition, AttachDefinitionProcessingStatus>(AttachDefinitionProcessingStatus.WaitingToProcess, new AttachDefinition[0]);
		}

		/// <summary>
		/// Номер документа, владеющего вложениями.
		/// </summary>
		public DocumentRecordNumber DocumentRecordNumber => this.recordNumber;

		/// <summary>
		/// Описание активности на случай пересохранения настроек пользователем
		/// </summary>
		public string ActivityDescription => this.activityDescription;

		internal AttachesUploadToken AttachesUploadToken
		{
			get => this.attachesUploadToken;
			set => this.attachesUploadToken = value;
		}

		/// <summary>
		/// Cleared at the start of both TryUpload overloads, so MakeDiagnosticException never wraps
		/// an exception left from an earlier attempt.
		/// </summary>
		internal Exception LastUploadException { get; set; }

		/// <summary>
		/// Вложения, загруженные успешно. 
		/// </summary>
		public IEnumerable<SuccessItem> SelectSuccessItems()
		{
			if (innerContainer == null) throw new DocumentFlowException("Вложения не определены.");
			// The cast assumes a Success item carries an AttachToken context, as MakeSuccessItem
			// creates it; the filtering and wrapping run lazily when the result is enumerated.
			return innerContainer.Items.Where(i => AttachDefinitionProcessingStatus.Success == i.Status).Select(i => new SuccessItem((ProcessingItemWithContext<AttachDefinition, AttachDefinitionProcessingStatus, AttachToken>)i));
		}

		/// <summary>
		/// Вложения, не загруженные из-за ошибки.
		/// </summary>
		public IEnumerable<ErrorItem> SelectErrorItems()
		{
			if (innerContainer == null) throw new DocumentFlowException("Вложения не определены.");
			// Error items are cast to carry an Exception context, matching what MakeErrorItem
			// stores.
			return innerContainer.Items.Where(i => AttachDefinitionProcessingStatus.Error == i.Status).Select(i => new ErrorItem((ProcessingItemWithContext<AttachDefinition, AttachDefinitionProcessingStatus, Exception>)i));
		}

		/// <summary>
		/// Признак наличия вложений, которые нужно закачать.
		/// </summary>
		/// <returns>Да, если есть незагруженные вложения.</returns>
		public bool HasDefinitionsToProcess()
		{
			if (innerContainer == null) throw new DocumentFlowException("Вложения не определены.");
			foreach (var item in innerContainer.Items)
			{
				// Stops at the first waiting item; an empty container yields false.
				if (AttachDefinitionProcessingStatus.WaitingToProcess == item.Status) return true;
			}

			return false;
		}

		/// <summary>
		/// Закачивает вложения.
		/// </summary>
		/// <param name="commitChanges">Подтвердить транзакцию</param>
		/// <returns></returns>
		public bool TryUpload(bool commitChanges)
		{
			LastUploadException = null;
			return documentProvider.TryUploadAttaches(this, commitChanges);
		}

		/// <summary>
		/// Загружает вложения (производит транзакцию).
		/// </summary>
		/// <param name="attachScopeCommitToken">Токен для подтверждения загрузки вложений</param>
		/// <returns></returns>
		public bool TryUpload(out AttachesUploadToken attachScopeCommitToken)
		{
			LastUploadException = null;
			var canContinue = documentProvider.TryUploadAttaches(this, out attachScopeCommitToken);
			return canContinue;
		}

		/// <summary>
		/// Conflicts take priority over the error summary. Example: 5 items, 2 success, 1 error and
		/// 2 waiting with no conflict give a message with 1 failed, 2 loaded and 5 total; waiting
		/// items appear only in the gap between these counts.
		/// </summary>
		public Exception MakeDiagnosticException()
		{
			var statistics = GetCurrentStatistics();
			if (statistics.ConflictCount > 0)
				return new DocumentFlowAttachConflictException("При сохранении вложений обнаружены конфликты с существующими вложениями", conflictAttachTokens);

			var message =
				$"При сохранении вложений произошли ошибки, либо не все вложения были загружены. Не удалось загрузить вложений: {statistics.ErrorCount}. Загружено: {statistics.SuccessCount}. Всего: {statistics.TotalCount}";

			return new DocumentFlowException(message, LastUploadException);
		}

		/// <summary>
		/// Подтверждает загрузку вложений.
		/// </summary>
		public void CommitChanges()
		{
			// Any item still waiting, whether conflicting or never attempted, blocks the commit.
			if (HasDefinitionsToProcess()) throw MakeDiagnosticException();

			documentProvider.CommitAttaches(this);
		}

		internal void AppendAttachDefinitions(params AttachDefinition[] attachDefinitions)
		{
			// Appended definitions start in the waiting state.
			this.innerContainer = this.innerContainer != null ? this.innerContainer.Concat(attachDefinitions) : new ProcessingContainer<AttachDefinition, AttachDefinitionProcessingStatus>(AttachDefinitionProcessingStatus.WaitingToProcess, attachDefinitions);
		}

		/// <summary>
		/// Folds the 16-byte Hash of each definition key into a 16-byte Pearson hash, in container
		/// order, and turns the result into a Guid.
		/// </summary>
		internal Guid GetHash()
		{
			if (innerContainer == null) throw new DocumentFlowException("Вложения не определены.");
			var hash = CachedBlobExtensions.PearsonHash.Create(16);
			foreach (var item in innerContainer.Items)
			{
				var bytes = item.Key.Hash.ToByteArray();
				hash.AddToHash(bytes, 0, 16);
			}

			return new Guid(hash.GetHashResult());
		}

		internal ProcessingItem<AttachDefinition, AttachDefinitionProcessingStatus>[] GetItemsToProcess()
		{
			if (innerContainer == null) throw new DocumentFlowException("Вложения не определены.");
			var items = innerContainer.Items;
			var length = items.Length;
			var result = new ProcessingItem<AttachDefinition, AttachDefinitionProcessingStatus>[length];
			// Copies waiting items to the front of a full-size array, then trims it. Example:
			// statuses waiting, success, waiting, error give a two-element array holding items 0
			// and 2.
			int target = 0;
			for (int i = 0;i < length;i++)
			{
				var current = items[i];
				if (AttachDefinitionProcessingStatus.WaitingToProcess != current.Status) continue;
				result[target++] = current;
			}
			if (target < length) Array.Resize(ref result, target);

			return result;
		}

		internal AttachDefinitionStatistics GetCurrentStatistics()
		{
			if (innerContainer == null) throw new DocumentFlowException("Вложения не определены.");
			// TotalCount counts every item, so it can exceed the sum of the other three counts.
			var result = new AttachDefinitionStatistics { TotalCount = innerContainer.Items.Length };
			for(int i = 0; i < innerContainer.Items.Length;i++)
			{
				var item = innerContainer.Items[i];
				switch (item.Status)
				{
					case AttachDefinitionProcessingStatus.WaitingToProcess:
						// A waiting item counts as a conflict only if it may not replace an
						// existing file and a conflict token has the same file name ignoring case,
						// as "Report.PDF" and "report.pdf" match.
						if (!item.Key.ReplaceIfExists && conflictAttachTokens != null && conflictAttachTokens.Any(x => string.Equals(x.FileName, item.Key.FileName, StringComparison.OrdinalIgnoreCase)))
						{
							result.ConflictCount++;
						}
						
						break;
					case AttachDefinitionProcessingStatus.Success:
						result.SuccessCount++;
						break;
					case AttachDefinitionProcessingStatus.Error:
						result.ErrorCount++;
						break;
					default:
						// Any status outside the three known values fails loudly instead of being
						// skipped.
						throw new ArgumentOutOfRangeException();
				}
			}

			return result;
		}

		internal enum AttachDefinitionProcessingStatus
		{
			WaitingToProcess,
			Success,
			Error
		}

		/// <summary>
		/// Public view of a failed definition; Reprocess delegates to the wrapped item.
		/// </summary>
		public sealed class ErrorItem
		{
			private readonly ProcessingItemWithContext<AttachDefinition, AttachDefinitionProcessingStatus, Exception> inner;

			internal ErrorItem(ProcessingItemWithContext<AttachDefinition, AttachDefinitionProcessingStatus, Exception> inner)
			{
				this.inner = inner;
			}

			public Exception Exception => inner.Context;

			public AttachDefinition Definition => inner.Key;

			public void Reprocess()
			{
				inner.Reprocess();
			}
		}

		public sealed class SuccessItem
		{
			private readonly ProcessingItemWithContext<AttachDefinition, AttachDefinitionProcessingStatus, AttachToken> inner;

			internal SuccessItem(ProcessingItemWithContext<AttachDefinition, AttachDefinitionProcessingStatus, AttachToken> inner)
			{
				this.inner = inner;
			}

			public AttachDefinition Definition => inner.Key;

			public AttachToken Token => inner.Context;
		}

		/// <inheritdoc />
		public void Dispose()
		{
			// Disposes each definition key, skipping null items and keys.
			if (innerContainer == null) return;
			var items = innerContainer.Items;
			var length = items.Length;
			for (int i = 0; i < length; i++)
			{
				var item = items[i];
				item?.Key?.Dispose();
			}
		}

		internal static void MakeSuccessItem(ProcessingItem<AttachDefinition, AttachDefinitionProcessingStatus> item, AttachToken actualToken)
		{
			item.CreateResult(AttachDefinitionProcessingStatus.Success, actualToken);
		}

		internal static void MakeErrorItem(ProcessingItem<AttachDefinition, AttachDefinitionProcessingStatus> item, Exception exception)
		{
			item.CreateResult(AttachDefinitionProcessingStatus.Error, exception);
		}

		/// <summary>
		/// The index addresses the full container order, not the filtered array from
		/// GetItemsToProcess.
		/// </summary>
		internal static ProcessingItem<AttachDefinition, AttachDefinitionProcessingStatus> GetItem(CreateAttachesScope collection, int index)
		{
			return collection.innerContainer.Items[index];
		}

		internal void SetConflictAttachTokens(AttachToken[] conflictAttachTokens)
		{
			this.conflictAttachTokens = conflictAttachTokens;
		}

		/// <summary>
		/// Builds a new read-only wrapper on each call, over an empty array when no tokens were
		/// set.
		/// </summary>
		public IReadOnlyCollection<AttachToken> ConflictAttachTokens =>
			new ReadOnlyCollection<AttachToken>(this.conflictAttachTokens ?? Shared.ArrayHelpers<AttachToken>.Empty);
	}

	public sealed class AttachDefinitionStatistics
	{
		/// <summary>
		/// Количество вложений, загруженных с ошибками.
		/// </summary>
		public int ErrorCount { get; set; }

		/// <summary>
		/// Количество успешно загруженных вложений.
		/// </summary>
		public int SuccessCount { get; set; }

		/// <summary>
		/// Общее количество вложений.
		/// </summary>
		public int TotalCount { get; set; }

		/// <summary>
		/// Количество конфликтующих вложений.
		/// </summary>
		public int ConflictCount { get; set; }
	}
}
