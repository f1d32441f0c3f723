/*
 * Declares two abstract unit types for ProfilingFactory to implement, one marked with
 * ProfilingUnit and one without it. The tests check that GetUnit caches one unit per type, that
 * profiling is off by default, and that a missing attribute raises ProfilingException.
 */
using System;
using Xunit;
using Zenmeza.Diagnostics;

[ProfilingUnit("Test", "Sample", "Тестовый блок")]
public abstract class SampleProfilingUnit : ProfilingUnit
{
    [ProfilingEvent(ProfilingEventCategory.Debug)]
    public abstract void Step(int number, string name, Exception exception);
}

public abstract class UnitWithoutAttribute : ProfilingUnit
{
    [ProfilingEvent]
    public abstract void Step(int number);
}

public class ProfilingFactoryTests
{
    [Fact]
    public void DefaultRuntimeBuildsOneUnitPerTypeAndSwallowsEvents()
    {
        var unit = ProfilingFactory.GetUnit<SampleProfilingUnit>();
        Assert.Same(unit, ProfilingFactory.GetUnit<SampleProfilingUnit>());
        Assert.False(ProfilingFactory.IsEnabled);
        // With profiling off, the event call must simply return, even with a null exception.
        unit.Step(1, "x", null);
    }

    [Fact]
    public void UnitTypeWithoutAttributeIsRefused()
    {
        Assert.ThrowsAny<ProfilingException>(() => ProfilingFactory.GetUnit<UnitWithoutAttribute>());
    }
}
