// Example host that does Edge.js's part, since Edge.js can't be built here: its name=value
// arguments become an ExpandoObject, as Edge hands over a JavaScript object, and go to
// Startup.Invoke; the result is printed, text as it is and any other value as JSON.
using System.Collections.Generic;
using System.Dynamic;
using integradorcoreterminal;
using ServiceStack;

namespace EdgeHost
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            IDictionary<string, object> input = new ExpandoObject();
            foreach (var arg in args)
            {
                // The first '=' splits name from value, so a value may contain more '='. An
                // argument without '=' makes Substring throw, and a repeated name keeps its last
                // value.
                var separator = arg.IndexOf('=');
                input[arg.Substring(0, separator)] = arg.Substring(separator + 1);
            }
            // Result blocks until the task ends and rethrows any failure wrapped in an
            // AggregateException.
            var result = new Startup().Invoke(input).Result;
            System.Console.WriteLine(result as string ?? result.ToJson());
        }
    }
}
