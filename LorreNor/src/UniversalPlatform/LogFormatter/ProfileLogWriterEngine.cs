/*
 * Runs a single background thread that drains per-destination record queues into log files, with
 * one writer each for trace, secure and profiling output. Callers hand records to Enqueue, which
 * puts each record into the queue of every writer whose destination flag the record carries and
 * marks the record as queued or refused for that destination. The thread then asks each writer in
 * turn to write a batch, and it blocks on a shared event when every writer reports its queue has
 * run dry. Each writer takes its output folder from a small config file under the common
 * application data folder and rechecks it about every six seconds. ChangeLogPath can override that
 * folder while the process runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;

namespace UniversalPlatform.LogFormatter
{
  /// <summary>
  /// ログ出力エンジン
  /// </summary>
  internal sealed class ProfileLogWriterEngine
  {
    /// <summary>
    /// 格納ログファイルサイズ
    /// </summary>
    /// <remarks>
    /// 10MB
    /// </remarks>
    private const long LogFileLength = 1024L * 1024L * 10L;

    /// <summary>ライター配列</summary>
    private readonly Writer[] writers;

    /// <summary>スレッド情報</summary>
    private readonly Thread thread;

    /// <summary>リセットイベント</summary>
    private readonly SharedResetEvent resetEvent;

    /// <summary>
    /// インスタンス生成の遅延処理を管理
    /// </summary>
    static readonly Lazy<ProfileLogWriterEngine> LazyInstance = new Lazy<ProfileLogWriterEngine>(CreateInstance);

    /// <summary>
    /// Builds a stream identity from the current process, creates the three writers and starts the
    /// writing thread. It runs once, through LazyInstance, on the first access to Instance.
    /// </summary>
    private ProfileLogWriterEngine()
    {
      // The same event instance goes to every writer's queue, and the writing thread waits on it
      // when all queues are empty.
      resetEvent = new SharedResetEvent(4);
      var p = Process.GetCurrentProcess();
      var id = ProfilingStreamId.Create(
        Environment.MachineName
        , p.Id, p.ProcessName
        , p.StartTime
        , new Dictionary<string, string> { });

      // The three log infos share the stream id and the "LI" value and differ only in their third
      // argument, so the three outputs of one process stay separate.
      var traceLogInfo = new ProfilingLogInfo(id, "LI", "tlog");
      var secureLogInfo = new ProfilingLogInfo(id, "LI", "slog");
      var profileLogInfo = new ProfilingLogInfo(id, "LI", "plog");

      // Process details handed to every ProfilingWriter. The id and start time use the invariant
      // culture so the values do not depend on the machine's locale, and StartTime is written in
      // the round-trip "O" form.
      var parameters = new Dictionary<string, string>
      {
        { "MachineName", Environment.MachineName },
        { "ProcessName", p.ProcessName },
        { "CommandLine", Environment.CommandLine },
        { "Id", p.Id.ToString(CultureInfo.InvariantCulture) },
        { "StartTime", p.StartTime.ToString("O", CultureInfo.InvariantCulture) },
      };

      // Base folder for both the config files and the default log location.
      var foundation = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TORRILIO");
      var traceWriter = new Writer("trace", foundation, ".traceLogConfig", resetEvent, traceLogInfo, parameters, ProfilingLogDestination.Trace);
      var secureWriter = new Writer("secure", foundation, ".secureLogConfig", resetEvent, secureLogInfo, parameters, ProfilingLogDestination.Secure);
      var profileWriter = new Writer("profile", foundation, ".profileLogConfig", resetEvent, profileLogInfo, parameters, ProfilingLogDestination.Profiling);

      // The thread visits the writers in this order on every pass.
      writers = new[] { traceWriter, secureWriter, profileWriter };

      thread = new Thread(WriteProcessing);
      // A background thread does not keep the process alive, so records still queued at exit may
      // never be written.
      thread.IsBackground = true;
      thread.Name = "ProfileLogWriterEngine";
      thread.Start();
    }

    private static ProfileLogWriterEngine CreateInstance()
    {
      return new ProfileLogWriterEngine();
    }

    /// <summary>
    /// インスタンス取得
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
    public static ProfileLogWriterEngine Instance
    {
      get
      {
        // Lazy<T> in its default mode is thread-safe, so concurrent first callers get one engine
        // and one writing thread.
        return LazyInstance.Value;
      }
    }

    /// <summary>
    /// データ書き込み処理の本体
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    private void WriteProcessing()
    {
      // The outer loop re-enters the inner loop after any exception, so one failed write does not
      // stop logging for the rest of the process.
      while (true)
      {
        try
        {
          SafeWriteProcessing();
        }
        catch (ThreadAbortException)
        {
          // On a thread abort each writer's stream is closed, and a failure while closing one
          // writer does not stop the others from being closed.
          foreach (var writer in writers)
          {
            try
            {
              writer.Close();
            }
            catch (Exception)
            {
            }
          }
        }
        catch (Exception ex)
        {
          Trace.WriteLine(ex);
        }
      }
    }

    /// <summary>
    /// データ書き込み処理の本体
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    private void SafeWriteProcessing()
    {
      while (true)
      {
        // Counts the writers whose Write returned false on this pass, that is, whose queue ran
        // dry.
        int emptyCount = 0;
        foreach (var writer in writers)
        {
          if (!writer.Write())
          {
            emptyCount++;
          }
        }

        // The thread blocks only when every writer returned false. Wait is retried in 10 ms slices
        // until it returns true, so the thread waits there instead of spinning.
        if (emptyCount == writers.Length)
        {
          while (!resetEvent.Wait(10))
          {
          }
        }
      }
    }

    /// <summary>
    /// Creates newPath, then hands it to every writer whose Kind matches kind case-insensitively,
    /// so "TRACE" matches the "trace" writer. It returns how many writers matched, which is 0 for
    /// an unknown kind. The switch takes effect at that writer's next six-second check, not
    /// immediately.
    /// </summary>
    internal int ChangeLogPath(string kind, string newPath)
    {
      if (kind == null) throw new ArgumentNullException("kind");
      if (newPath == null) throw new ArgumentNullException("newPath");

      var di = new DirectoryInfo(newPath);
      di.Create();

      int count = 0;
      foreach (var writer in writers)
      {
        if (string.Equals(writer.Kind, kind, StringComparison.OrdinalIgnoreCase))
        {
          writer.ChangeLogPath(newPath);
          count++;
        }
      }

      return count;
    }

    /// <summary>
    /// 記録データをキューに入れる
    /// </summary>
    /// <param name="record">記録データ</param>
    public void Enqueue(ProfilingAbstractRecord record)
    {
      if (record == null) throw new ArgumentNullException("record");

      var destination = record.Destination;
      // A record whose destination is exactly Trace or None goes into no queue; only that
      // destination is marked as failed.
      if (destination == ProfilingLogDestination.Trace || destination == ProfilingLogDestination.None)
      {
        record.MarkFailedEnqueue(destination);
        return;
      }

      foreach (var writer in writers)
      {
        // A writer receives the record when all of its destination bits are set in the record's
        // destination. For example, a record for Secure combined with Profiling lands in both of
        // those queues.
        if ((destination & writer.Destination) == writer.Destination)
        {
          writer.Enqueue(record);
        }
      }
    }

    /// <summary>
    /// ログ書き込み用オブジェクト
    /// </summary>
    class Writer
    {
      private readonly string kind;

      private readonly string basePath;

      private readonly ProfilingLogInfo logInfo;

      private readonly Dictionary<string, string> parameters;

      /// <summary>
      /// 出力設定用ファイル
      /// </summary>
      private readonly string configFilePath;

      /// <summary>一元管理キー付記録一式</summary>
      private readonly Dictionary<string, ProfilingAbstractRecord> storedRecords;

      /// <summary>ログ出力タイマー計測</summary>
      private readonly Stopwatch timer;

      /// <summary>記録</summary>
      private FixBufferQueue<ProfilingAbstractRecord> queue;

      /// <summary>ログ出力オブジェクト</summary>
      private ProfilingWriter writer;

      /// <summary>メッセージのシーケンス番号</summary>
      private long messageIndex;

      /// <summary>
      /// Folder the current ProfilingWriter writes under. Write compares it with the configured
      /// folder to decide whether to reopen the stream.
      /// </summary>
      private string currentLogPath;

      /// <summary>
      /// Set by ChangeLogPath on the caller's thread and read by the writing thread. Once it is
      /// set, it replaces the config file as the source of the folder.
      /// </summary>
      private volatile string prescribedLogPath;

      /// <summary>
      /// Chooses the first folder from the config file, falling back to basePath, and opens the
      /// stream at once under its "LOG" subfolder. LogFileLength, 10 MB (10,485,760 bytes), is
      /// passed as the file size limit.
      /// </summary>
      public Writer(string kind, string basePath, string configFileName, SharedResetEvent resetEvent, ProfilingLogInfo logInfo, Dictionary<string, string> parameters, ProfilingLogDestination destination)
      {
        this.kind = kind;
        this.basePath = basePath;
        this.logInfo = logInfo;
        this.parameters = parameters;
        this.Destination = destination;
        this.timer = Stopwatch.StartNew();
        this.storedRecords = new Dictionary<string, ProfilingAbstractRecord>();

        this.configFilePath = System.IO.Path.Combine(basePath, configFileName);

        string configuredPath;
        if (!this.TryReadConfig(this.configFilePath, out configuredPath))
        {
          configuredPath = basePath;
        }
        this.currentLogPath = configuredPath;

        this.writer = new ProfilingWriter(logInfo, System.IO.Path.Combine(configuredPath, "LOG"), LogFileLength, parameters);
        this.writer.StartStream();
        this.queue = new FixBufferQueue<ProfilingAbstractRecord>(resetEvent);
      }

      #region プロパティ

      public ProfilingLogDestination Destination
      {
        get;private set;
      }

      public string Kind
      {
        get { return this.kind; }
      }

      #endregion

      /// <summary>
      /// 設定ファイルの読み出し
      /// </summary>
      /// <param name="path"></param>
      /// <returns></returns>
      private bool TryReadConfig(string path, out string configuredPath)
      {
        // Makes up to five attempts. An exception while checking or opening the file sleeps 10 ms
        // and retries, while an exception after the file is open returns false at once. Callers
        // treat false as "use basePath".
        for (int i = 0; i < 5; i++)
        {
          try
          {
            var fi = new FileInfo(path);
            if (!fi.Exists)
            {
              // A missing config file is created holding ".", one of the values treated below as
              // no setting, and the default folder is used this time.
              using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
              using (var writer = new StreamWriter(stream))
              {
                writer.Write(".");
                writer.Flush();
                writer.Close();
              }
              configuredPath = null;
              return false;
            }

            // ファイルサイズは、10KBまでとする
            if (fi.Length > 1024 * 10)
            {
              configuredPath = null;
              return false;
            }

            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
            {
              try
              {
                string content = reader.ReadToEnd();
                if (string.IsNullOrWhiteSpace(content))
                {
                  configuredPath = null;
                  return false;
                }

                // 無効値
                content = content.Trim();
                // These dot forms all mean the default folder rather than the current directory.
                if (content == "." || content == "/." || content == "./" || content == "/./")
                {
                  configuredPath = null;
                  return false;
                }

                // A relative path is resolved against the process's current directory. The folder
                // is created before its full name is returned, so the writer can open files in it.
                string configuringPath = System.IO.Path.GetFullPath(content);
                var outputDi = new DirectoryInfo(configuringPath);
                outputDi.Create();
                configuredPath = outputDi.FullName;
                return true;
              }
              catch (Exception)
              {
                // Errors while reading or resolving the content, such as an invalid path, return
                // false without a retry.
                configuredPath = null;
                return false;
              }
            }
          }
          catch (Exception)
          {
            // ファイルがロック中だとここに来る
            Thread.Sleep(10);
          }
        }

        configuredPath = null;
        return false;
      }

      public void Close()
      {
        this.writer.CloseStream();
      }

      public void Enqueue(ProfilingAbstractRecord record)
      {
        // Marks the record with this writer's destination bit according to the outcome. After the
        // engine's Enqueue, SuccessEnqueue and FailedEnqueue show which destinations accepted the
        // record.
        if (this.queue.TryEnqueue(record))
          record.MarkSuccessEnqueue(this.Destination);
        else
          record.MarkFailedEnqueue(this.Destination);
      }

      /// <summary>
      /// データ処理
      /// </summary>
      /// <returns>true 書き込みあり、false 書き込みなし</returns>
      public bool Write()
      {
        // 6 秒ごとに設定ファイルのチェックを行う。
        string configuredPath = null;
        // The timer starts in the constructor, so the first check happens about six seconds after
        // startup. A path given through ChangeLogPath takes priority over the config file.
        if (this.timer.ElapsedMilliseconds > 6000)
        {
          this.timer.Restart();

          if (prescribedLogPath != null)
          {
            configuredPath = prescribedLogPath;
          }
          else
          {
            this.TryReadConfig(this.configFilePath, out configuredPath);
          }

          if (configuredPath == null)
          {
            configuredPath = basePath;
          }

          // Folder names are compared case-insensitively, so "C:\Logs" and "c:\logs" do not cause
          // a reopen. On a change, the old stream is closed before the new one starts.
          if (!string.Equals(currentLogPath, configuredPath, StringComparison.OrdinalIgnoreCase))
          {
            this.writer.CloseStream();
            currentLogPath = configuredPath;
            this.writer = new ProfilingWriter(logInfo, System.IO.Path.Combine(configuredPath, "LOG"), LogFileLength, parameters);
            this.writer.StartStream();
          }
        }

        // Writes at most 10 records per call so that one busy writer cannot hold up the others in
        // the engine's loop. It returns false as soon as the queue runs dry, even if some records
        // were written earlier in the same call.
        for (int i = 0; i < 10; i++)
        {
          ProfilingAbstractRecord record;
          if (!this.queue.TryDequeue(out record))
            return false;

          var destination = record.Destination;
          // These records are skipped without using up a sequence number.
          if (destination == ProfilingLogDestination.Trace || destination == ProfilingLogDestination.None)
            continue;

          if (!string.IsNullOrEmpty(record.StoreKey))
          {
            // Keeps only the latest record for each StoreKey and replaces any earlier record with
            // the same key.
            this.storedRecords[record.StoreKey] = record;
          }

          // Sequence numbers start at 0 and are counted per writer, so the same record written to
          // two destinations can carry different numbers.
          record.Write(this.writer, this.messageIndex++);
        }
        return true;
      }

      public void ChangeLogPath(string newPath)
      {
        this.prescribedLogPath = newPath;
      }
    }
  }
}
