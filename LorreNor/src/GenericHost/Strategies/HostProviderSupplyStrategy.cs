using System;
using LorreNor.GenericHost.ModuleInfrastructure;
using LorreNor.Shared;
using LorreNor.Shared.Utility;

namespace LorreNor.GenericHost.Strategies
{
	/// <summary>
	/// Стратегия, регистрирующая в хосте провайдер в соответствии с объявленными экспортами.
	/// </summary>
	public class HostProviderSupplyStrategy : StrategyBase
	{
		/// <summary>
		/// Вызывается перед созданием группы загруженных типов.
		/// </summary>
		/// <param name="context">Контекст текущей операции.</param>
		[PreHandler("ApplicationHost.ModuleTypeLoaded")]
    public void PreBuildUp(IStrategyContext context)
    {
    	Type type = context.Existing as Type;
    	if (type == null)
    		throw new InvalidOperationException();
			HostProviderAttribute ps;
			if (TypeDiscover.TryGetFirstClassAttribute(type, true, out ps))
			{
				var services = GetServiceCollection(context);
				var providerSvc = services.Resolve<IProviderService>();
				// The provider instance is resolved from the host services, so its dependencies
				// come from there.
				object instance = services.Resolve(type);
				var collection = providerSvc.GetCollection(ps.Contract, true);
				// Providers are grouped by the contract named in the attribute. Passing true
				// creates the collection if needed.
				collection.Add(ps.Key, instance);
				if (ps.ByDefault)
					collection.SetDefaultKey(ps.Key);
			}
    }
	}
}
