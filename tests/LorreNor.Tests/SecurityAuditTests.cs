using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using LorreNor.SecurityAudit;
using Xunit;

namespace LorreNor.Tests
{
	// Security audit (LorreNor SecurityAudit): SecurityAuditService reads its switch and log path (SecureLogSettings.xml) and the
	// audit rules (SourceConfig/EventConfig records of the object storage named in Audit.StorageConfiguration.json) from the
	// application's configuration storage, and writes the audit records of configured events into the secure log.
	public class SecurityAuditTests
	{
		sealed class AuditedSource { }
		sealed class NoServices : IServiceProvider { public object GetService(Type serviceType) { return null; } }

		static readonly string Root = Path.Combine(Path.GetTempPath(), "lorrenor-audit-" + Guid.NewGuid().ToString("N"));
		static readonly string LogDir = Path.Combine(Root, "log");
		static readonly ISecurityAuditService Service = Start();

		// The service reads application.info and ../ConfigStorage of the base directory once, when first used.
		static ISecurityAuditService Start()
		{
			// the command line a platform host hands to its domains, so the monitoring the service reports to knows its application
			if (AppDomain.CurrentDomain.GetData("LorreNor.Hosting.TorrilioApplicationHosting.Arguments") == null)
				AppDomain.CurrentDomain.SetData("LorreNor.Hosting.TorrilioApplicationHosting.Arguments", new[] { "host.exe", "/role=tests" });
			var baseDir = AppDomain.CurrentDomain.BaseDirectory;
			File.WriteAllText(Path.Combine(baseDir, "application.info"), "<application name=\"AuditTests\" version=\"1.0\" />");
			var storage = Path.Combine(baseDir, "..", "ConfigStorage");
			var records = Path.Combine(Root, "records");
			Directory.CreateDirectory(storage); Directory.CreateDirectory(records);
			File.WriteAllText(Path.Combine(storage, "SecureLogSettings.xml"),
				"<settings><add key=\"enable\" value=\"true\" /><add key=\"path\" value=\"" + LogDir + "\" /></settings>");
			File.WriteAllText(Path.Combine(storage, "Audit.StorageConfiguration.json"), "{ \"Path\": " + Newtonsoft.Json.JsonConvert.ToString(records) + " }");
			var source = typeof(AuditedSource).FullName;
			File.WriteAllText(Path.Combine(records, "1-source.xml"),
				"<SourceConfig source=\"" + source + "\" mode=\"enabled\"><Types><Type name=\"" + source + "\" mode=\"enabled\" /></Types></SourceConfig>");
			File.WriteAllText(Path.Combine(records, "2-event.xml"),
				"<EventConfig source=\"" + source + "\" type=\"" + source + "\" name=\"Register\" mode=\"data\">" +
				"<Mapping><Column in=\"inn\" out=\"taxId\" /></Mapping></EventConfig>");
			return SecurityAuditService.Instance;
		}

		static string Log()
		{
			return Directory.Exists(LogDir) ? string.Concat(Directory.GetFiles(LogDir, "*.log").Select(File.ReadAllText)) : string.Empty;
		}

		[Fact]
		public void Configured_event_is_written_to_the_secure_log_with_its_tracked_column()
		{
			var entry = Service.CreateEntry<AuditedSource>("Register", "Save");
			entry.AddEventData("INN", "7701000000").AddEventData("comment", "not tracked");
			Assert.True(entry.TryWrite(new NoServices()));

			var line = Log().Split('\n').Last(l => l.Contains("en=\"Register\""));
			Assert.StartsWith("<AE ", line);
			Assert.Contains("en=\"Register\"", line);
			Assert.Contains("taxid=\"7701000000\"", line.ToLowerInvariant());
			Assert.DoesNotContain("not tracked", line);
		}

		[Fact]
		public void Event_without_a_data_rule_is_not_written_but_counts_as_done()
		{
			var entry = Service.CreateEntry<AuditedSource>("Delete", "Remove");
			Assert.True(entry.TryWrite(new NoServices()));
			Assert.DoesNotContain("en=\"Delete\"", Log());
			Assert.Throws<ArgumentNullException>(() => Service.ShouldWrite(typeof(AuditedSource).FullName, " ", "Delete"));
		}

		[Fact]
		public void Event_config_without_a_type_is_kept_by_its_source()
		{
			var source = new SourceConfig(1, "Registry", SourceMode.Enabled);
			source.Append(XDocument.Parse("<EventConfig source=\"Registry\" name=\"Register\" mode=\"data\" />").ToEventConfig(2));
			Assert.True(source.TryGetEvent(null, "register", out var eventConfig));
			Assert.Equal(EventMode.Data, eventConfig.Mode);
		}
	}
}
