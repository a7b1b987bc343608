using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace LoopbackTests
{
    /// <summary>
    /// Starts a program as its users do, with the engine's request lines on its standard input.
    /// </summary>
    internal static class Programs
    {
        public static (string Output, int ExitCode) Run(string sProgram, IEnumerable<string> lines)
        {
            ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, sProgram + ".dll"));
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                Task<string> output = process.StandardOutput.ReadToEndAsync();
                foreach (string sLine in lines)
                {
                    process.StandardInput.WriteLine(sLine);
                }
                process.StandardInput.Close();
                if (!process.WaitForExit(60000))
                {
                    process.Kill();
                    Assert.Fail(sProgram + " did not end with its input");
                }
                return (output.Result, process.ExitCode);
            }
        }

        /// <summary>
        /// The messages the program handed back to the engine, in order.
        /// </summary>
        public static string[] Enqueued(string sOutput)
        {
            return sOutput.Split('\n').Select(s => s.TrimEnd('\r')).Where(s => s.StartsWith("EnqueueMessage ")).ToArray();
        }
    }
}
