/*
 * Method invoker that runs the supplied function on the service instance and arguments and returns
 * its result unchanged.
 */
namespace Zenmeza.Communication.EzCom {
	internal sealed class ValueMethodInvoker : MethodInvoker {
		readonly System.Func<object, object[], object> invoke;

		public ValueMethodInvoker(EzComMethodInfo method, System.Func<object, object[], object> invoke)
			: base(method)
		{
			this.invoke = invoke;
		}

		public override object Invoke(object serviceInstance, object[] arguments) {
			return invoke.Invoke(serviceInstance, arguments);
		}
	}
}
