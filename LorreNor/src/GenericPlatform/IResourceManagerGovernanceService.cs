/*
 * Supplies governance values: a global base threshold and timeout, a per-resource threshold, and
 * settings per resource and subsystem.
 */
using System;

namespace LorreNor.GenericPlatform
{
    internal interface IResourceManagerGovernanceService
    {
        int BaseThreshold { get; }
        int Timeout { get; }
        int GetBaseThreshold(String resourceName);
        GovernanceSettings GetGovernanceSettings(String resourceName, String subsystem);
    }
}
