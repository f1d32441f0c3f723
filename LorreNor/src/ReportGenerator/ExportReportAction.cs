using LorreNor.Shared;

namespace LorreNor.ReportGenerator
{
}
