/*
 * Captures the current process's id, name, start time and domain-qualified user once, at
 * construction. It writes them either as a "PI" XML element, adding a role-name attribute when one
 * is set, or into fixed byte offsets of a binary stream. Current holds one capture, made when the
 * type is initialized.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;
using LorreNor.Shared;

namespace LorreNor.RealtimeMonitoring
{
	internal class RealtimeMonitoringProcessInfo : RealtimeMonitoringProperties, IInternalProfilingRecord
	{
		internal static readonly RealtimeMonitoringProcessInfo Current = new RealtimeMonitoringProcessInfo();

		public string StartTime { get; private set; }

		public string ProcessName { get; private set; }

		public string UserName { get; private set; }

		public string Id { get; private set; }

		public string TimeId { get; private set; }

		public RealtimeMonitoringProcessInfo()
			: base("PI", 0)
		{
			GetProcessInfo();
		}

		private void GetProcessInfo()
		{
			Process proc = Process.GetCurrentProcess();

			Id = proc.Id.ToString();
			ProcessName = proc.ProcessName;
			StartTime = proc.StartTime.ToString("o");
			// ToBinary packs the start time, including its DateTimeKind, into a long. WriteBinary
			// parses this string back with Convert.ToInt64.
			TimeId = proc.StartTime.ToBinary().ToString();

			UserName = Environment.UserDomainName + "\\" + Environment.UserName;
		}

		protected override void WriteXmlInternal(XmlWriter writer)
		{
			writer.WriteStartElement("PI");
			writer.WriteAttributeString("pid", Id);
			writer.WriteAttributeString("ptid", TimeId);
			writer.WriteAttributeString("pst", StartTime);
			writer.WriteAttributeString("pn", ProcessName);
			writer.WriteAttributeString("pun", UserName);

			// A null role name omits the attribute, but an empty one is still written.
			string roleName = TorrilioApplication.ApplicationInfo.RoleName;
			if (roleName != null)
				writer.WriteAttributeString("rn", roleName);

			if (Values.Count > 0)
			{
				base.WriteXmlDetails(writer);
			}
			writer.WriteEndElement();
		}

		protected override void WriteXmlInternal(XmlWriter writer, params KeyValuePair<string, string>[] attributes)
		{
			writer.WriteStartElement("PI");
			writer.WriteAttributeString("pid", Id);
			writer.WriteAttributeString("ptid", TimeId);
			writer.WriteAttributeString("pst", StartTime);
			writer.WriteAttributeString("pn", ProcessName);
			writer.WriteAttributeString("pun", UserName);

			string roleName = TorrilioApplication.ApplicationInfo.RoleName;
			if (roleName != null)
				writer.WriteAttributeString("rn", roleName);

			foreach (KeyValuePair<string, string> keyValuePair in attributes)
			{
				if (!string.IsNullOrEmpty(keyValuePair.Key))
				{
					writer.WriteAttributeString(keyValuePair.Key, keyValuePair.Value);
				}
			}
			if (Values.Count > 0)
			{
				base.WriteXmlDetails(writer);
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Requires a seekable stream and overwrites bytes at fixed offsets from its start. Id and
		/// TimeId fill 12 to 28 as two 8-byte longs, and they always parse because they came from
		/// an int and a long. StartTime follows at 28 as a length-prefixed string. ProcessName and
		/// UserName go through GetBigString at 132 and 636.
		/// </summary>
		public void WriteBinary(BinaryWriter writer)
		{
			writer.Seek(12, SeekOrigin.Begin);
			writer.Write(Convert.ToInt64(Id));
			writer.Write(Convert.ToInt64(TimeId));
			writer.Seek(28, SeekOrigin.Begin);
			writer.Write(StartTime);
			writer.Seek(132, SeekOrigin.Begin);
			writer.Write(RealtimeMonitoringBinaryFormat.GetBigString(ProcessName));
			writer.Seek(636, SeekOrigin.Begin);
			writer.Write(RealtimeMonitoringBinaryFormat.GetBigString(UserName));
		}
	}
}
