using LorreNor.Catalog;
using LorreNor.DistributedTasks;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using LorreNor.Shared.Json;
using Zenmeza.Logging;
using System.Security.Principal;
using ContentBlock.RawException;
using ContentBlock.Reflection;
using GalveBex.BlobInfrastructure;
using UniversalPlatform.ObjectStorage;
using UniversalPlatform.ObjectStorage.Connection;
using UniversalPlatform.SharedInfrastructure;
using GalveBex.CacheInfrastructure.Panels;
using GalveBex.CacheInfrastructure;
using System.Runtime.CompilerServices;using System.Xml;
using GalveBex.ServiceInfrastructure;using System.ServiceModel;using System.ServiceModel.Description;using System.ServiceModel.Dispatcher;
namespace LorreNor.ReportGenerator
{
}
