using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using LANRITOR.DataLayer.DataObjects;
using Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LANRITOR.Tests
{
    /// <summary>
    /// Starts the stand-in once, in-process, on a free loopback port with a fresh copy of its data
    /// folder, and points every URL setting of the configuration at it.
    /// </summary>
    public static class StandIn
    {
        static StubServer server;

        public static StubServer Server
        {
            get
            {
                if (server != null) return server;
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                string data = Path.Combine(Path.GetTempPath(), "lanritor-standin-" + Guid.NewGuid().ToString("N"));
                Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "standin-data"), data);
                server = new StubServer(port, data);
                server.Start();
                // Under Mono, the first SOAP client made in a process with no entry assembly (as
                // here, under the test host) swaps in System.Web's configuration, which cannot see
                // this file. Make that swap happen once, then put the client configuration back.
                FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
                object clientSystem = system.GetValue(null);
                try { new FWV7APIService(); } catch (ArgumentNullException) { }
                system.SetValue(null, clientSystem);
                // Mono's client configuration builds a fresh AppSettings collection from the loaded
                // file on every read, so the values are changed in the loaded file's section.
                foreach (KeyValueConfigurationElement setting in Settings)
                    setting.Value = Regex.Replace(setting.Value, @"^http://127\.0\.0\.1:\d+/", "http://127.0.0.1:" + port + "/");
                return server;
            }
        }

        static KeyValueConfigurationCollection Settings
        {
            get
            {
                object clientSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                return ((Configuration)clientSystem.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(clientSystem)).AppSettings.Settings;
            }
        }

        /// <summary>Changes one appSettings value for the rest of the run.</summary>
        public static void Setting(string key, string value)
        {
            Settings[key].Value = value;
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string folder in Directory.GetDirectories(from)) Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
        }

        /// <summary>The payloads the stand-in recorded under received/{name}/, oldest first.</summary>
        public static string[] Received(string name)
        {
            string folder = Path.Combine(Server.DataFolder, "received", name);
            return Directory.Exists(folder) ? Directory.GetFiles(folder).OrderBy(f => f).Select(File.ReadAllText).ToArray() : new string[0];
        }

        /// <summary>Empties the named tables of the test database.</summary>
        public static void Clear(params string[] tables)
        {
            Db.Execute("TRUNCATE " + string.Join(", ", tables));
        }
    }
}
