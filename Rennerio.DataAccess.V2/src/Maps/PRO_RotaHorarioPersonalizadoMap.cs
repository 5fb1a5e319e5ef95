/*
 * Declares an internal class whose constructor is empty and registers no mappings.
 */
namespace Rennerio.DataAccess.V2.Maps
{
    class PRO_RotaHorarioPersonalizadoMap
    {
        public PRO_RotaHorarioPersonalizadoMap()
        {

        }
    }
}
