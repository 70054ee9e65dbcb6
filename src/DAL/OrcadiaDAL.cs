/*
 * Reads every establishment row into ClientInfos and marks as Main the one referenced by
 * PARAMETRES_GENERAUX.
 */
using AppContainer.TRANSPORT;
using DMI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace AppContainer.DAL
{
    /// <summary>
    /// Classe d'accès aux données Orcadia
    /// </summary>
    public static class OrcadiaDAL
    {
       

        /// <summary>
        /// Récupère les information de connexion aux établissement
        /// </summary>
        /// <returns>Liste d'établissement</returns>
        public static List<ClientInfos> GetClientInfos(DMISQLInterface con)
        {
            var clientList = new List<ClientInfos>();
            // The LEFT JOIN keeps every establishment; MAIN_ETABLISSEMENT is non-null only on the
            // row whose ID the parameters table names, so Main is true there and false on all
            // other rows.
            string query = @"SELECT e.ID, e.DESIGNATION, e.CODE, e.NUMERO, pg.MAIN_ETABLISSEMENT FROM ETABLISSEMENT e LEFT JOIN PARAMETRES_GENERAUX pg on pg.MAIN_ETABLISSEMENT = e.id;";

            try
            {
                var res = con.Select(query);
                foreach (DataRow row in res.Rows)
                {

                    clientList.Add(new ClientInfos()
                    {
                        IdentDatabase = row.Field<int>("ID"),
                        Code = row.Field<string>("CODE"),
                        Designation = row.Field<string>("DESIGNATION"),
                        Numero = row.Field<string>("NUMERO"),
                        Main = row.Field<int?>("MAIN_ETABLISSEMENT") != null

                    });
                }
            }
            catch (Exception)
            {
                
            }

            // After any exception, the rows converted before it are still returned, so a failure
            // can yield a partial or empty list.
            return clientList;
        }

    }

}
