/*
 * Marks a class as the executor for one task definition type. Because AllowMultiple is true, one
 * class may carry several of these, one per definition type. The attribute is not inherited, and
 * the stored type is not validated.
 */
using System;
using LorreNor.Security;
using LorreNor.Catalog;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Атрибут исполнителя
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class DistributedTaskExecutorAttribute : LogicalCatalogTypeAttribute
    {
        public DistributedTaskExecutorAttribute(Type distributedTaskDefinitionType)
            : base(false)
        {
            DistributedTaskDefinitionType = distributedTaskDefinitionType;
        }

        /// <summary>
        /// Тип задачи
        /// </summary>
        public Type DistributedTaskDefinitionType { get; private set; }
    }
}
