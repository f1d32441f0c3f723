/*
 * Immutable signal record whose four get-only properties are set once in the constructor; its
 * requestId argument comes before responseId, unlike the property order.
 */
namespace LorreNor.SessionManager
{
    public class SessionSignal
    {

        public int TypeSignal { get; }
        public int ResponseId { get; }
        public int RequestId { get; }
        public string ResponseBody { get; }

        public SessionSignal(int typeSignal, int requestId, int responseId, string responseBody)
        {
            this.TypeSignal   = typeSignal;
            this.ResponseId   = responseId;
            this.RequestId    = requestId;
            this.ResponseBody = responseBody;
        }
    }
}
