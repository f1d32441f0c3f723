/*
 * Maps arbitrary role objects to task schedulers. Schedulers are registered per role, looked up
 * with Get or TryGet, checked with Contains, and listed through the Roles and Schedulers
 * collections.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorreNor.Shared.Threading.Tasks
{
    public interface ITaskSchedulersService
    {
        bool TryGet(Object taskRoleInfo, out TaskScheduler scheduler);

        TaskScheduler Get(Object taskRoleInfo);

        Boolean Contains(Object taskRoleInfo);

        void RegisterScheduler(Object taskRoleInfo, TaskScheduler scheduler);

        ICollection<Object> Roles { get; }
        ICollection<TaskScheduler> Schedulers { get; }
    }
}
