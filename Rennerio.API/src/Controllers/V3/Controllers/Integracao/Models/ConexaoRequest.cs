/*
 * Request model with a single tokenEmpresa value, declared as a public field rather than a
 * property.
 */
using Rennerio.Classes;

namespace Rennerio.API.Controllers.V3.Controllers.Integracao.Models
{
    public class ConexaoRequest
    {
        public string tokenEmpresa;
    }
}
