/*
 * Base for V3 controllers. validaToken throws when the supplied token differs from a configured
 * value, and the exception filter turns any unhandled exception into a 400 JSON body that carries
 * the message.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Text.Json.Serialization;

namespace Rennerio.API.Controllers.V3.Base
{
    [CustomExceptionFilter]
    [ApiController]
    public class ControllerBaseWithToken<T> : ControllerBase where T : class
    {
        public T _service;

        public ControllerBaseWithToken() { }

        protected void validaToken(string token)
        {
            // The environment variable is read on every call, and a null token is rejected before
            // the comparison.
            if (token == null || token != (Environment.GetEnvironmentVariable("RENNERIO_API_TOKEN_V3") ?? "PLACEHOLDER_API_TOKEN_V3"))
            {
                throw new Exception("Token inválido");
            }
        }
    }

    public class CustomExceptionFilterAttribute : Microsoft.AspNetCore.Mvc.Filters.ExceptionFilterAttribute
    {
        public override void OnException(Microsoft.AspNetCore.Mvc.Filters.ExceptionContext context)
        {
            // Every exception message, including Token inválido, reaches the client wrapped in
            // Return<string>.
            var dataObj = new Return<string>(context.Exception.Message);
            context.Result = new JsonResult(dataObj)
            {
                StatusCode = StatusCodes.Status400BadRequest,
                ContentType = "application/json",
                Value = dataObj
            };
        }
    }
}
