/*
 * Holds one log record: a set of destination flags, a record type that defaults to "DBG", an
 * ordered list of name/value attributes and optional counters. Write puts the record into a
 * ProfilingWriter as a single record, with counters first under a "cnt." prefix and attributes
 * after them. Subclasses override WriteInternal to change that layout. The queuing side records,
 * per destination, whether the record was accepted, through MarkSuccessEnqueue and
 * MarkFailedEnqueue.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace UniversalPlatform.LogFormatter
{
  /// <summary>
  /// ログ内容
  /// </summary>
  internal abstract class ProfilingAbstractRecord : IEnumerable<KeyValuePair<string, string>>
  {
    private readonly ProfilingLogDestination logDestination;
    private readonly string recordType;
    private readonly List<KeyValuePair<string, string>> attributeList;

    /// <summary>
    /// Set by Seal. It is volatile so that a value set on one thread is seen by reads on another.
    /// </summary>
    private volatile bool seal;
    private List<KeyValuePair<string, string>> countersList;
    /// <summary>
    /// Destination bit sets are kept as int so they can be passed to Interlocked; the properties
    /// cast them back to ProfilingLogDestination.
    /// </summary>
    private int failedEnqueue;
    private int successEnqueue;

    /// <summary>
    /// オブジェクトの初期化
    /// </summary>
    /// <param name="recordType">出力情報種類</param>
    protected ProfilingAbstractRecord(ProfilingLogDestination logDestination, string recordType)
    {
      this.logDestination = logDestination;
      this.recordType = recordType ?? "DBG";
      this.attributeList = new List<KeyValuePair<string, string>>();
    }

    /// <summary>
    /// オブジェクトにはデータが設定されていて、使用中になっているか？
    /// </summary>
    public bool Sealed
    {
      get
      {
        return seal;
      }
    }

    public ProfilingLogDestination Destination
    {
      get
      {
        return logDestination;
      }
    }

    public string RecordType
    {
      get { return this.recordType; }
    }

    public ProfilingLogDestination FailedEnqueue
    {
      get
      {
        return (ProfilingLogDestination)this.failedEnqueue;
      }
    }

    public ProfilingLogDestination SuccessEnqueue
    {
      get
      {
        return (ProfilingLogDestination)this.successEnqueue;
      }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    public void Seal()
    {
      this.seal = true;
    }

    internal virtual void WriteInternal(ProfilingWriter writer, long messageIndex)
    {
      // The empty try places the writing in a finally block, and the runtime does not interrupt a
      // finally block with a thread abort. Because of this, an aborted writing thread does not
      // leave a record half-written.
      try
      {
      }
      finally
      {
        // The message index becomes the record's id in NotUse mode, with no parent ids.
        writer.StartRecord(recordType, ProfilingRecordIdMode.NotUse, messageIndex.ToString(), Array.Empty<string>());

        var counters = this.countersList;
        if (counters != null)
        {
          foreach (var counter in counters)
          {
            writer.AddAttribute("cnt." + counter.Key, counter.Value);
          }
        }

        this.WriteAttributes(writer);

        writer.EndRecord();
      }
    }

    internal void WriteAttributes(ProfilingWriter writer)
    {
      for (int i = 0; i < attributeList.Count; i++)
      {
        var attribute = this.attributeList[i];
        writer.AddAttribute(attribute.Key, attribute.Value);
      }
    }

    /// <summary>
    /// Null by default. A subclass that returns a key makes the engine's writer keep the latest
    /// record for that key.
    /// </summary>
    public virtual string StoreKey
    {
      get { return null; }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Write")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    internal void Write(ProfilingWriter writer, long messageIndex)
    {
      this.WriteInternal(writer, messageIndex);
    }

    public void Add(string name, string value)
    {
      // An attribute with a null or empty name is dropped silently. A null value is kept, and
      // repeated names stay as separate entries in insertion order.
      if (string.IsNullOrEmpty(name))
        return;
      this.attributeList.Add(new KeyValuePair<string, string>(name, value));
    }

    public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
    {
      return ((IEnumerable<KeyValuePair<string, string>>)this.attributeList).GetEnumerator();
    }

    public void SetCounter(string name, string value)
    {
      // A counter needs both a name and a value. The list is created on first use.
      if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(value))
        return;

      this.countersList = this.countersList ?? new List<KeyValuePair<string, string>>();
      this.countersList.Add(new KeyValuePair<string, string>(name, value));
    }

    /// <summary>
    /// 書き込みに成功したとき
    /// </summary>
    /// <param name="destination">成功ターゲット</param>
    public void MarkSuccessEnqueue(ProfilingLogDestination destination)
    {
      // ORs the destination bit into the success set, so marking Secure and then Profiling leaves
      // both bits set.
      System.Threading.Interlocked.CompareExchange(ref this.successEnqueue, this.successEnqueue | (int)destination, this.successEnqueue);
    }

    /// <summary>
    /// 書き込みに失敗した時
    /// </summary>
    /// <param name="destination">失敗ターゲット</param>
    public void MarkFailedEnqueue(ProfilingLogDestination destination)
    {
      System.Threading.Interlocked.CompareExchange(ref this.failedEnqueue, this.failedEnqueue | (int)destination, this.failedEnqueue);
    }
  }
}
