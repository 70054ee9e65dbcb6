// Stand-in for the maker's manifest library: reads the XML manifests embedded in an assembly
// (DataBaseSettings.xml, Configuration.xml, Deployment.xml).
using MySqlConnector;
using OCS;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace AssemblyRessourceManifest
{
    public static class RessourceManifest
    {
        /// <summary>Gives the connection the database settings of the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyDataBaseSettings(DataConnectionOCS con)
        {
            var settings = Read(Assembly.GetCallingAssembly(), "DataBaseSettings.xml");
            con.ConnectionString = new MySqlConnectionStringBuilder
            {
                Server = (string)settings.Element("Server"),
                Port = (uint)settings.Element("Port"),
                Database = (string)settings.Element("Database"),
                UserID = (string)settings.Element("User"),
                Password = (string)settings.Element("Password"),
            }.ConnectionString;
        }

        /// <summary>The establishment element of that NUMERO, holding its Functionality elements; null if none.</summary>
        public static XElement GetConfiguration(Assembly assembly, string numero)
        {
            return Read(assembly, "Configuration.xml").Elements("Etablissement")
                .FirstOrDefault(e => (string)e.Attribute("Numero") == numero);
        }

        public static XElement GetDeployment(Assembly assembly)
        {
            return Read(assembly, "Deployment.xml");
        }

        private static XElement Read(Assembly assembly, string name)
        {
            var resource = assembly.GetManifestResourceNames().First(n => n.EndsWith(name));
            using (Stream stream = assembly.GetManifestResourceStream(resource))
            {
                return XElement.Load(stream);
            }
        }
    }
}
