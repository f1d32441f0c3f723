using LorreNor.Catalog;
using LorreNor.DistributedTasks;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using Newtonsoft.Json;
using System.Security.Principal;
using GalveBex.BlobInfrastructure;
using UniversalPlatform.ObjectStorage;
using System.Runtime.CompilerServices;using System.Xml;
using System.ServiceModel;using System.ServiceModel.Description;using System.ServiceModel.Dispatcher;
namespace LorreNor.ReportGenerator
{
}
