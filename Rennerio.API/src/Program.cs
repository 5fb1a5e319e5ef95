using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;
using Rennerio.API.Controllers.V2.Negocios;
using Rennerio.API.DataAccess;
using Rennerio.API.Repository.Base;
using Rennerio.Web.API.DataAccess;

// Serves the controllers with Newtonsoft JSON, an open CORS policy and Swagger; the controllers that
// take NHibernate's ISession get one per request from NHibernateHelper's session factory.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers().AddNewtonsoftJson();
builder.Services.AddCors(o => o.AddDefaultPolicy(p => p.AllowAnyOrigin().AllowAnyHeader().AllowAnyMethod()));
builder.Services.AddSwaggerGen();
builder.Services.AddSingleton(_ => NHibernateHelper.InitializeSession());
builder.Services.AddScoped(s => s.GetRequiredService<ISessionFactory>().OpenSession());
builder.Services.AddScoped<APT_UsuarioNegocios>();

var app = builder.Build();
// With RENNERIO_DB the start makes the tables of the NHibernate session, as the desktop's sessions make them, then what
// its contexts lack (see ConexaoRennerioDB.CriaEsquema).
ConexaoRennerioDB.CriaEsquema(() => app.Services.GetRequiredService<ISessionFactory>(), new DataAccess(), new VistoriaDataAccess(), new MaquinaDataAccess());
app.UseSwagger();
app.UseSwaggerUI();
app.UseCors();
app.MapControllers();
app.Run();
