using System;
using System.IO;

namespace ProfileEditor.Tests
{
    /// <summary>
    /// Copies the data folder the program ships (ProfileEditor/Data) to a new temp folder.
    /// </summary>
    internal static class ShippedData
    {
        public static string CopyToTemp()
        {
            string strTarget = Path.Combine(Path.GetTempPath(), "PETest_" + Guid.NewGuid().ToString("N"));
            CopyFolder(FindShippedFolder(), strTarget);
            return strTarget;
        }

        /// <summary>
        /// ProfileEditor/Data in the first folder above the test output that has it.
        /// </summary>
        private static string FindShippedFolder()
        {
            DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

            while (!Directory.Exists(Path.Combine(folder.FullName, "ProfileEditor", "Data")))
            {
                folder = folder.Parent;
            }

            return Path.Combine(folder.FullName, "ProfileEditor", "Data");
        }

        private static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);

            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            }

            foreach (string folder in Directory.GetDirectories(source))
            {
                CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
            }
        }
    }
}
