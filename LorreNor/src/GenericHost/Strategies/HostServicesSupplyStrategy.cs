using System;
using LorreNor.GenericHost.ModuleInfrastructure;
using LorreNor.Shared;
using LorreNor.Shared.Utility;

namespace LorreNor.GenericHost.Strategies
{
	/// <summary>
	/// Стратегия, регистрирующая в хосте сервисы в соответствии с атрибутами экспорта.
	/// </summary>
	public class HostServicesSupplyStrategy : StrategyBase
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
			HostServiceAttribute ss;
			if(TypeDiscover.TryGetFirstClassAttribute(type,true,out ss))
			{
				var services = GetServiceCollection(context);
				// A type without HostServiceAttribute is skipped. One with it is registered either
				// on demand or right away, under the RegisterAs type from the attribute.
				if (ss.AddOnDemand)
					services.AddOnDemand(type, ss.RegisterAs);
				else
					services.AddNew(type, ss.RegisterAs);
			}
    }
	}
}
