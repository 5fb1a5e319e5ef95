/*
 * Generic controller base that holds a business object and checks a request token against one
 * configured value.
 */
using Microsoft.AspNetCore.Mvc;
using System;

namespace Rennerio.API.Controllers.V2.Base
{
    public class BaseController<T> : ControllerBase
    {
        public T negocios;
        public static readonly string tokenAPI = Environment.GetEnvironmentVariable("RENNERIO_API_TOKEN_V2") ?? "PLACEHOLDER_API_TOKEN_V2";

        public BaseController(T negocios) { this.negocios = negocios; }

        [ApiExplorerSettings(IgnoreApi = true)]
        public bool tokenInvalido(string pTokenAPI)
        {
            // A missing header arrives as null, and Equals(null) returns false, so a missing token
            // counts as invalid.
            return !BaseController<T>.tokenAPI.Equals(pTokenAPI);
        }
    }
}
