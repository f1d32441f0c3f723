/*
 * Exposes the audit integration base class as a transport channel; every member just forwards to
 * the base member of the same name.
 */
using UniversalPlatform.Security.Audit.Integration;
using System;
using System.ComponentModel.Composition;
using System.IO.Compression;

namespace LorreNor.SecurityAudit
{
	internal sealed class SecurityAuditServiceChannelServer : SecurityAuditIntegration, ISecurityAuditTransportChannel
	{
		public SecurityAuditServiceChannelServer() : base(false)
		{
		}

		public bool TryGetConfiguration(Guid checkSum, out SecurityAuditConfigurationStorage storage)
		{
			return base.TryGetConfiguration(checkSum, out storage);
		}

		public new void WriteEvent(byte[] eventData)
		{
			base.WriteEvent(eventData);
		}

		/// <summary>
		/// Explicit implementation: WriteMetadata is reachable only through an
		/// ISecurityAuditTransportChannel reference.
		/// </summary>
		void ISecurityAuditTransportChannel.WriteMetadata(byte[] eventMetadata)
		{
			base.WriteMetadata(eventMetadata);
		}
	}
}
