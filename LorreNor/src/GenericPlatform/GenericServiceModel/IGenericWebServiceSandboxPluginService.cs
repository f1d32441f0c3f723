using System.ServiceModel;

using LorreNor.Catalog.Providers;
using LorreNor.Catalog;
using System.ServiceModel.Web;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
  /// <summary>
  /// Internal contract that lets a sandboxed plugin create web proxies from proxy descriptors.
  /// </summary>
  internal interface IGenericWebServiceSandboxPluginService
  {
    IGenericWebProxyContract CreateWebProxy( IGenericWebProxyDescriptor descriptor );

    /// <summary>Older form used by the browser service provider: the service behind the proxy descriptor.</summary>
    IGenericWebServiceServerContract CreateWebService( IGenericWebProxyDescriptor descriptor );
  }
}
