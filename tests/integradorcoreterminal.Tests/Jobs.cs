using System;
using System.Collections.Generic;
using System.Dynamic;
using integradorcoreterminal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace integradorcoreterminal.Tests
{
    /// <summary>
    /// Runs a job as the Node.js program does through Edge: an ExpandoObject input to Startup.Invoke.
    /// </summary>
    internal static class Jobs
    {
        static Jobs()
        {
            // Runs once, before the first job, so every job sees MFE_SERVER_IP as the loopback
            // address where the fixture's service listens.
            Environment.SetEnvironmentVariable("MFE_SERVER_IP", "127.0.0.1");
        }

        internal static object Run(string coreTerminal, params (string Name, object Value)[] members)
        {
            IDictionary<string, object> input = new ExpandoObject();
            input["core_terminal"] = coreTerminal;
            // A repeated name overwrites the earlier value, so a member named core_terminal would
            // replace the job name.
            foreach (var member in members)
                input[member.Name] = member.Value;
            // Result blocks until the job finishes and rethrows a failure wrapped in
            // AggregateException.
            return new Startup().Invoke(input).Result;
        }
    }
}
