using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management.Automation;
using Xunit;

namespace DallaRex.PowerShell.Tests
{
    /// <summary>
    /// Runs a script in a new runspace that has imported the built module, the way a user types it.
    /// </summary>
    internal static class Shell
    {
        internal static readonly string ModulePath = typeof(NewRoyalStoreCmdLet).Assembly.Location;

        internal static List<object> Run(string script, out List<ErrorRecord> errors)
        {
            using (var shell = System.Management.Automation.PowerShell.Create())
            {
                shell.AddScript("Import-Module '" + ModulePath + "'\n" + script);
                var output = shell.Invoke().Select(o => o == null ? null : o.BaseObject).ToList();
                errors = shell.Streams.Error.ToList();
                return output;
            }
        }

        internal static List<object> Run(string script)
        {
            List<ErrorRecord> errors;
            var output = Run(script, out errors);
            Assert.Empty(errors);
            return output;
        }

        /// <summary>A new empty folder for the files of one test.</summary>
        internal static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "dallarex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
