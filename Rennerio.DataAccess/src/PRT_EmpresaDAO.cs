/*
 * Exposes only the data access inherited from DominioDataAccess for companies.
 */
using Rennerio.DataAccess.Base;
using Rennerio.Classes;

namespace Rennerio.DataAccess
{
    public class PRT_EmpresaDAO : DominioDataAccess<PRT_EmpresaDTO>
    {

    }
}
