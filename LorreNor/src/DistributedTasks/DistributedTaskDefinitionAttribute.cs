/*
 * Marks a class as a distributed task definition with the given Name. It may appear once per class
 * and is not inherited, and Name is stored exactly as passed, without validation.
 */
using System;
using LorreNor.Security;
using LorreNor.Catalog;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Атрибут задачи
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class DistributedTaskDefinitionAttribute : LogicalCatalogTypeAttribute
    {
        public DistributedTaskDefinitionAttribute(string name)
            : base(false)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
