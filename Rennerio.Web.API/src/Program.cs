using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace Rennerio.Web.API
{
    /// <summary>
    /// Starts the web API: its controllers, with Newtonsoft JSON, CORS open to any origin and the
    /// Swagger page. The database comes from the RENNERIO_DB setting (see ConexaoRennerioDB).
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);

            builder.Services.AddControllers().AddNewtonsoftJson();
            builder.Services.AddCors(o => o.AddDefaultPolicy(p => p.AllowAnyOrigin().AllowAnyHeader().AllowAnyMethod()));
            builder.Services.AddSwaggerGen();

            var app = builder.Build();
            // With RENNERIO_DB the start makes the tables of its contexts (see ConexaoRennerioDB.CriaEsquema).
            DataAccess.ConexaoRennerioDB.CriaEsquema(null, new DataAccess.DataAccess(), new DataAccess.VistoriaDataAccess());

            app.UseCors();
            app.UseSwagger();
            app.UseSwaggerUI();
            app.MapControllers();

            app.Run();
        }
    }
}
