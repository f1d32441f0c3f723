using LorreNor.Shared;
using GalveBex.CacheInfrastructure;
using GalveBex.CacheInfrastructure.Panels;

namespace LorreNor.ReportGenerator
{
}
