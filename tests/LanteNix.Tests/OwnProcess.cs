/*
 * Test helper: programs of their own, for what ends the process, or must not end it. A program
 * that uses the program's classes is compiled and run with Mono to its end, with the test's
 * libraries at hand; a test's scenario can run that way too, since the test host swallows the
 * exceptions of other threads while they end a program of its own.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace LanteNix.Tests
{
    internal static class OwnProcess
    {
        private static readonly string bin = AppDomain.CurrentDomain.BaseDirectory;

        private const string Runner = @"
using System;
using System.Reflection;
static class Runner
{
    static void Main(string[] args)
    {
        Type type = Type.GetType(args[0], true);
        object test = Activator.CreateInstance(type);
        try
        {
            type.GetMethod(args[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(test, null);
        }
        finally
        {
            ((IDisposable)test).Dispose();
        }
    }
}";

        /// <summary>
        /// Compiles a program of its own, name.cs, against the program's classes; its folder.
        /// </summary>
        public static string Compile(string name, string program)
        {
            string build = Path.Combine(Path.GetTempPath(), "lantenix-" + name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(build);
            File.WriteAllText(Path.Combine(build, name + ".cs"), program);
            Run("mcs", "-nologo -out:" + name + ".exe -r:" + Path.Combine(bin, "LanteNix.exe") + " -r:System.Windows.Forms.dll " + name + ".cs", build);
            return build;
        }

        /// <summary>
        /// Runs a method of a test class, on a new instance that is then disposed, in a
        /// process of its own beside the tests' libraries; it must end with exit code 0.
        /// </summary>
        public static void Test(Type type, string method)
        {
            string build = Compile("Runner", Runner);
            // Beside the tests' libraries, so that the test finds its data files as it does here.
            string runner = Path.Combine(bin, "Runner-" + Path.GetFileName(build) + ".exe");
            File.Copy(Path.Combine(build, "Runner.exe"), runner);
            try
            {
                Run("mono", runner + " \"" + type.AssemblyQualifiedName + "\" " + method, build);
            }
            finally
            {
                File.Delete(runner);
            }
        }

        /// <summary>
        /// Runs a program to its end with the test's libraries at hand; what it printed. It must end
        /// with exit code 0.
        /// </summary>
        public static string Run(string file, string arguments, string folder)
        {
            ProcessStartInfo start = new ProcessStartInfo(file, arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["MONO_PATH"] = bin;
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000));
                Assert.Equal(0, process.ExitCode);
                return output;
            }
        }
    }
}
