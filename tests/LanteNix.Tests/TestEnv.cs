/*
 * Gives the test run a fresh working directory before the program's shared state is first
 * touched, so its database, settings and logs start empty; the folders the program reads beside
 * itself (the emoji pictures) are copied into it. It runs as the test assembly loads:
 * Mono sets up a class's static fields as soon as a method that uses them is compiled, which can
 * be before a test's own first line runs.
 */
using System;
using System.IO;
using LanteNix.Common;

namespace LanteNix.Tests
{
    public static class TestEnv
    {
        private static readonly object locker = new object();
        private static bool ready;

        [System.Runtime.CompilerServices.ModuleInitializer]
        public static void Init()
        {
            lock (locker)
            {
                if (ready)
                {
                    return;
                }
                string dir = Path.Combine(Path.GetTempPath(), "lantenix-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                string program = AppDomain.CurrentDomain.BaseDirectory;
                foreach (string file in Directory.GetFiles(program, "*", SearchOption.AllDirectories))
                {
                    string folder = Path.GetDirectoryName(file);
                    if (folder.TrimEnd('/') != program.TrimEnd('/'))
                    {
                        string copy = Path.Combine(dir, file.Substring(program.Length).TrimStart('/'));
                        Directory.CreateDirectory(Path.GetDirectoryName(copy));
                        File.Copy(file, copy);
                    }
                }
                Environment.CurrentDirectory = dir;
                ready = true;
            }
        }

        /// <summary>
        /// Forgets the accounts earlier tests logged in, so a test can log one in again.
        /// </summary>
        public static void ResetAccounts()
        {
            CommonSysPara.dicMulAccount.Clear();
            CommonSysPara.dicMulName.Clear();
            CommonSysPara.mulCurrentName = string.Empty;
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The attribute the compiler looks for; .NET Framework does not declare it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
