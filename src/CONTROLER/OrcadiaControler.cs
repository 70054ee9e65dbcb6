/*
 * Wraps the establishment query: any exception from OrcadiaDAL is swallowed, and the result then
 * holds an empty list, so Clients is never null.
 */
using AppContainer.DAL;
using AppContainer.TRANSPORT;
using DMI;
using System;
using System.Collections.Generic;

namespace AppContainer.CONTROLER
{ 
    public static class OrcadiaControler
    {
        public static Orcadia GetOrcadiaInfos(DMISQLInterface con)
        {
            var o = new Orcadia() { Clients = new List<ClientInfos>() };
            try
            {
                o.Clients = OrcadiaDAL.GetClientInfos(con);
            }
            catch (Exception)
            {

            }

            return o;

        }
    }
} 
