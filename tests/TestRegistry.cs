using System;
using Microsoft.Win32;
using Xunit;

// The tests share one registry (MONO_REGISTRY_PATH and HOME point at a temporary folder) and one
// UI thread's worth of WinForms state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Suite.Tests
{
    /// <summary>
    /// Removes the keys a test wrote, so that each test starts from the same registry.
    /// </summary>
    internal static class TestRegistry
    {
        public static void DeleteTree(RegistryKey root, string path)
        {
            try
            {
                root.DeleteSubKeyTree(path);
            }
            catch (ArgumentException)
            {
                // Not there: nothing to remove.
            }
        }
    }
}
