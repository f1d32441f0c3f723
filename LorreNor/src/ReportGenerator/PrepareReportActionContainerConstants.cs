namespace LorreNor.ReportGenerator
{
}
