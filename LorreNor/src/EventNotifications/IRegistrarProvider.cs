using System;

namespace LorreNor.EventNotifications
{
	/// <summary>
	/// Delivers versioned output messages to a registrar; both version and message are passed as
	/// plain strings.
	/// </summary>
	public interface IRegistrarProvider
	{
		/// <summary>
		/// Sends output message to the registrar.
		/// </summary>
		/// <param name="version">Version of the message.</param>
		/// <param name="message">Output message.</param>
		void SendMessage(String version, String message);
	}
}
