/*
 * Immutable record of one session signal: a type code plus the id and body of both a request and
 * its response, all set once in the constructor.
 */
namespace LorreNor.SessionManager
{
	public class SessionSignal
	{
		public SessionSignal(int typeSignal, int requestId, string requestBody, 
			int responseId, string responseBody)
		{
			TypeSignal = typeSignal;
			RequestId = requestId;
			RequestBody = requestBody;
			ResponseId = responseId;
			ResponseBody = responseBody;
		}

		public int TypeSignal { get; }

		public int RequestId { get; }

		public string RequestBody { get; }

		// MsgId, с котоым пришел ответ.
		public int ResponseId { get; }

		public string ResponseBody { get; }
	}
}
