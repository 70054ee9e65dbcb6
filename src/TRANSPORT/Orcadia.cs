/*
 * Transport types for establishments read from the database. Orcadia holds the list, and
 * getMainClient returns the first entry flagged Main, or null when the list is null or none is
 * flagged.
 */
using DMI;
using System.Collections.Generic;
using System.Linq;

namespace AppContainer.TRANSPORT
{
    public class Orcadia
    {
        /// <summary>
        /// Liste des établissements gérés avec Orcadia
        /// </summary>
        public List<ClientInfos> Clients { get; set; }

        public ClientInfos getMainClient()
        {
            return Clients?.FirstOrDefault(c => c.Main);
        }

    }

    public class ClientInfos
    {
        public int IdentDatabase { get; set; }
        public string Designation { get; set; }
        public string Code { get; set; }
        public string Numero { get; set; }
        public bool Main { get; set; }
    }

}
