/*
 * Method invoker for calls without a result. It runs the supplied action on the service instance
 * and arguments and returns null.
 */
namespace Zenmeza.Communication.EzCom {
	internal sealed class VoidMethodInvoker : MethodInvoker {
		readonly System.Action<object, object[]> invoke;

		public VoidMethodInvoker(EzComMethodInfo method, System.Action<object, object[]> invoke)
			: base(method)
		{
			this.invoke = invoke;
		}

		public override object Invoke(object serviceInstance, object[] arguments) {
			invoke.Invoke(serviceInstance, arguments);
			return null;
		}
	}
}
