/*
 * Holds the fixed definition name for report request distributed tasks.
 */
using System;

namespace LorreNor.ReportGenerator
{
    public static class ReportGeneratorConstants
    {
        public const String DtDefinitionName = "ReportRequestDistributedTaskDefinition";
    }
}
