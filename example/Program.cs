/*
 * Writes a sample of the Resources class's values to the console: display strings, one byte-array
 * schema decoded as UTF-8, and the icon size.
 */
using System;
using System.Text;
using Torritix.Genoa.Agent.Plugin;

namespace Example {
    internal static class Program {
        private static void Main() {
            Console.WriteLine(Resources.strWinServiceAgentDisplayName + ": " + Resources.strWinServiceAgentDescription);
            Console.WriteLine("Event log plug-in: " + Resources.PluginDescriptionEventLog);
            Console.WriteLine("Manager state: " + Resources.ManagerStateNoPolicy + " - " + Resources.logMsgManagerStateNoPolicy);
            // The schema is a byte array, so it is decoded before concatenation.
            Console.WriteLine("Event log policy v2.1 schema: " + Encoding.UTF8.GetString(Resources.EventLogPolicy_v2_1_schema));
            Console.WriteLine("App icon: " + Resources.appIcon.Size);
        }
    }
}
