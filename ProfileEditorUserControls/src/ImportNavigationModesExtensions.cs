/*
 * Treats ImportNavigationModes as bit flags: Has tests, Add sets and Remove clears the bits of a
 * flag, each returning a new value.
 */
namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Flag tests and changes on ImportNavigationModes.
    /// </summary>
    public static class ImportNavigationModesExtensions
    {
        public static bool Has(this ImportNavigationModes mode, ImportNavigationModes flag)
        {
            // This is true only if all bits of flag are set in mode; a flag of zero gives true for
            // any mode.
            return (mode & flag) == flag;
        }

        public static ImportNavigationModes Add(this ImportNavigationModes mode, ImportNavigationModes flag)
        {
            return mode | flag;
        }

        public static ImportNavigationModes Remove(this ImportNavigationModes mode, ImportNavigationModes flag)
        {
            return mode & ~flag;
        }
    }
}
