/*
 * Builds a group named from a route, such as "ROTA 3 - Norte (12)", with its id taken from a
 * returned id list, from the route number, or given directly.
 */
using Rennerio.Classes;
using System;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class Group
    {
        public Group()
        {
        }     
        public Group(PRO_RotaUniversalDTO rota,RetornoIDs ids)
        {
            name = "ROTA " + rota.NumeroRota + " - " + rota.Descricao+" ("+rota.Codigo+")";
            // Throws when ids.ids is empty, and Convert.ToInt32 throws OverflowException for an id
            // above int.MaxValue.
            id = Convert.ToInt32(ids.ids[0]);
        }

        public Group(PRO_RotaUniversalDTO rota)
        {
            name = "ROTA " + rota.NumeroRota + " - " + rota.Descricao + " (" + rota.Codigo + ")";
            id = rota.NumeroRota;
        }
        public Group(int idG)
        {
            id = idG;
        }
        public int id { get; set; }
        public string name { get; set; }
    }
}
