// The C++/CLI start-up code that runs on 64 bits: the module lock and the loader-state checks.
using System.Threading;
using Xunit;
using static Module1;

/// <summary>
/// Exercises the reference-counted module lock and the checks on the loader-reason statics.
/// </summary>
public class StartupTests
{
    [Fact]
    public void ModuleLockCountsItsReferences()
    {
        Assert.False(TryEnterLock());
        // Initialising the lock counts as one reference, so one AddLockReference makes the count
        // 2.
        Assert.True(InitializeLock());
        AddLockReference();
        Assert.Equal(2, lockRefCount);
        Assert.True(TryEnterLock());
        Assert.True(Monitor.IsEntered(GetLockObject()));
        // TryExitLock releases the monitor that TryEnterLock took on the same lock object.
        Assert.True(TryExitLock());
        Assert.False(Monitor.IsEntered(GetLockObject()));
        // Dropping back to one reference keeps the lock initialised. Only UninitializeLock ends
        // it, and after that TryExitLock returns false.
        ReleaseLockReference();
        Assert.True(IsLockInitialized());
        UninitializeLock();
        Assert.False(IsLockInitialized());
        Assert.False(TryExitLock());
    }

    [Fact]
    public void LoaderStateIsSafeOutsideProcessAttachAndDetach()
    {
        // With both reason statics at their resting value, uint.MaxValue, the code is not in
        // DllMain and the state is safe.
        Assert.False(IsInDllMain());
        Assert.True(IsSafeLoaderState());
        try
        {
            // Reason 1 counts as process attach and reason 0 as process detach, and both are
            // unsafe.
            __native_dllmain_reason = 1;
            Assert.True(IsInDllMain() && IsInProcessAttach());
            Assert.False(IsSafeLoaderState());
            __native_dllmain_reason = 0;
            Assert.True(IsInProcessDetach());
            Assert.False(IsSafeLoaderState());
            // A vcclrit reason of 1 makes the state safe even while the DllMain reason still reads
            // as detach.
            __native_vcclrit_reason = 1;
            Assert.True(IsInVcclrit());
            Assert.True(IsSafeLoaderState());
            // A DllMain reason of 2 is neither attach nor detach, so the state is safe.
            __native_vcclrit_reason = uint.MaxValue;
            __native_dllmain_reason = 2;
            Assert.True(IsSafeLoaderState());
        }
        finally
        {
            // Both statics are put back to uint.MaxValue even if an assertion fails, so later
            // tests start from the resting state.
            __native_dllmain_reason = uint.MaxValue;
            __native_vcclrit_reason = uint.MaxValue;
        }
    }
}
