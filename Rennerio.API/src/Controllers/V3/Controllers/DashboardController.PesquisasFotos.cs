/*
 * Lookup and storage endpoints for a client's data: staff and vehicles matched by search text, the
 * residents of one unit, all units, image insert and read by code, and the Contact ID table. Each
 * action checks the token, opens its own DataAccess context, runs one query or insert, and
 * returns. The search actions answer 204 when nothing matches, 200 with the list otherwise, and
 * 400 with the exception message on failure. RetornaContactID compares against an environment
 * variable with a built-in fallback instead of TokenDashboard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Http;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class DashboardController : ControllerBase
    {

        /// <summary>
        /// Searches a client's staff. It answers 401 when the token differs, 204 when nothing
        /// matches, 200 with the list otherwise, and 400 with the error message.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCod}/{pSearch}")]
        public ActionResult RetornaFuncionariosSearch(string pToken, string pCod, String pSearch)
        {
            try
            {
                if (pToken == TokenDashboard)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        var codigo = Convert.ToInt32(pCod);
                        // A row matches when Nome contains pSearch or when NumeroApartamento
                        // equals it exactly. A partial apartment number therefore matches only
                        // through the name.
                        var lstFunc = db.PRT_Funcionario.Where(w => w.CodigoCliente == codigo && (w.Nome.Contains(pSearch) || w.NumeroApartamento == pSearch)).ToList();
                        lstFunc.ForEach(f =>
                        {
                            _ = f.DataNascimento;
                            return;
                        });
                        // An empty result answers 204 No Content rather than an empty array.
                        if (!lstFunc.Any())
                            return NoContent();
                        else
                            return Ok(lstFunc);
                    }
                }
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
            return Unauthorized();
        }

        /// <summary>
        /// Searches a client's vehicles by partial apartment number, model or plate.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCliente}/{pSearch}/")]
        public ActionResult RetornaVeiculo(string pToken, string pCliente, string pSearch)
        {
            try
            {
                // Unlike the other actions, the token is checked first, so a wrong token answers
                // 401 before pCliente is parsed.
                if (pToken != TokenDashboard)
                    return Unauthorized();
                {
                    // A non-numeric pCliente throws here and is answered as 400 by the catch.
                    var codCliente = Convert.ToInt32(pCliente);
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {

                        // A vehicle matches when any of the three columns contains pSearch.
                        var listaVeiculos = db.PRT_Veiculo.Where(w => w.CodigoCliente == codCliente && (w.NumeroApartamento.Contains(pSearch) || w.Modelo.Contains(pSearch) || w.Placa.Contains(pSearch))).ToList();
                        if (!listaVeiculos.Any())
                            return NoContent();
                        else
                            return Ok(listaVeiculos);
                    }
                }
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
        }

        /// <summary>
        /// Returns the residents of the client whose NumeroApartamento equals pAPT exactly, or null
        /// when the token differs.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCod}/{pAPT}")]
        public PRT_ResidenteDTO[] RetornaResidentePorAPT(string pToken, string pCod, string pAPT)
        {
            try
            {
                if (pToken == TokenDashboard)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        var codigo = Convert.ToInt32(pCod);
                        PRT_ResidenteDTO[] Residentes = db.PRT_Residente.Where(w => w.CodigoCliente == codigo && w.NumeroApartamento == pAPT).ToArray();
                        // All results share the same NumeroApartamento, so this stable sort by its
                        // length keeps the order the query returned.
                        return Residentes.OrderBy(o => o.NumeroApartamento.Length).ToArray();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return null;
        }

        /// <summary>
        /// Returns every unit of the client, or null when the token differs.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCod}")]
        public List<PRT_ApartamentoDTO> RetornaUnidades(string pToken, string pCod)
        {
            try
            {
                if (pToken == TokenDashboard)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        var codigo = Convert.ToInt32(pCod);
                        PRT_ApartamentoDTO[] Unidade = db.PRT_Apartamento.Where(w => w.CodigoCliente == codigo).ToArray();
                        // Units are sorted by the length of their number, so "12" comes before
                        // "101". Numbers of equal length keep the query order.
                        return Unidade.OrderBy(o => o.NumeroApartamento.Length).ToList();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return null;
        }

        /// <summary> Armazena a foto na base de DADOS do liberaê e retorna o código gerado o no post </summary>
        /// <param name="pToken">"Dash2019"</param>
        /// <param name="pImagem">A imagem deve ser codificada em bae64 e enviada no parâmetro "base64Image" do JSON</param>
        /// <returns>e o código da imagem no banco LIberaê no parâmetro "Codigo"</returns>
        /// <remarks>
        /// Json Minimo para cadastro de foto:
        /// 
        /// A imnagem deve ser codificada em base64 e enviada na propriedade "base64Image"
        ///
        ///
        ///         POST /dashboard/{pToken}/
        ///         {
        ///         "base64Image": "YCgjD269fJ994jqzekjtgi38gvY4aThu3aD==Zw_0... "
        ///         }
        ///
        /// </remarks>
        [HttpPost]
        [Route("{pToken}")]
        public ActionResult PostFotoVisitante(string pToken, [FromBody] PRT_ImagemDTO pImagem)
        {
            // The posted body is inserted as it is, saved, and the same object is returned.
            try
            {
                if (pToken == TokenDashboard)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        db.PRT_Imagem.Add(pImagem);
                        db.SaveChanges();
                        return Ok(pImagem);
                    }
                }
            }
            catch (Exception)
            {
            }

            // A wrong token and any failure during the insert both give a 400 with no body,
            // because the catch discards the exception.
            return BadRequest();
        }

        /// <summary> Retrorna os dados da imagem no banco DB_Calsavex usando o código da imagem como chave </summary>
        /// <param name="pToken">"Dash2019"</param>
        /// <param name="pCod">Código da imagem gerado por POST no da api/dashboard/</param>
        /// <returns>Em caso de sucesso retorna a imagem no parâmetro "base64Image"</returns>
        /// <remarks>
        /// Exemplo de retorno no caso de sucesso:
        /// 
        /// 	GET /dashboard/{pToken}/{pCod}
        ///     {
        ///         "codigo": 58289,
        ///         "base64Image": "/9j/4STZRXhpZgAATU0AKgAAAAgABwESAAMAAAABAAEAAAEaAAUAAAABAAAAYgEbAAUAAAABAAAAagEoAAMAAAABAAIAAAExAAIAAAAbAAAAcgEyAAIAAAAUAAAAjYdpAAQAAAABAAAApAAAANAALcbAAAAnEAAtxsAAACcQQWRvYmUgUGhvdG9zaG9wIDIxLjEgKFdpbmRvd3MpADIwMjE6MDE6MjcgMTA6MTE6NDIAAAAAA6ABAAMAAAABAAEAAKACAAQAAAABAAAJkKADAAQAAAABAAAHAAAAAAAAAAYBAwADAAAAAQAGAAABGgAFAAAAAQAAAW4BGwAFAAAAAQAAAXYBKAADAAAAAQACAAACAQAEAAAAAQAAAX4CAgAEAAAAAQAAJnMAAAAAAAAASAAAAAEAAABIAAAAAf/Y/9sAQwAIBgYHBgUIBwcHCQkICgwUDQwLCwwZEhMPFB0aHx4dGhwcICQuJyAiLCMcHCg3KSwwMTQ0NB8nOT04MjwuMzQy/9sAQwEJCQkMCwwYDQ0YMiEcITIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIy/8AAEQgABwCQAwEhAAIRAQMRAf/EAB8AAAEFAQEBAQEBAAAAAAAAAAABAgMEBQYHCAkKC//EALUQAAIBAwMCBAMFBQQEAAABfQECAwAEEQUSITFBBhNRYQcicRQygZGhCCNCscEVUtHwJDNicoIJChYXGBkaJSYnKCkqNDU2Nzg5OkNERUZHSElKU1RVVldYWVpjZGVmZ2hpanN0dXZ3eHl6g4SFhoeIiYqSk5SVlpeYmZqio6Slpqeoqaqys7S1tre4ubrCw8TFxsfIycrS09TV1tfY2drh4uPk5ebn6Onq8fLz9PX29/j5+v/EAB8BAAMBAQEBAQEBAQEAAAAAAAABAgMEBQYHCAkKC//EALURAAIBAgQEAwQHBQQEAAECdwABAgMRBAUhMQYSQVEHYXETIjKBCBRCkaGxwQkjM1LwFWJy0QoWJDThJfEXGBkaJicoKSo1Njc4OTpDREVGR0hJSlNUVVZXWFlaY2RlZmdoaWpzdHV2d3h5eoKDhIWGh4iJipKTlJWWl5iZmqKjpKWmp6ipqrKztLW2t7i5usLDxMXGx8jJytLT1NXW19jZ2uLj5OXm5+jp6vLz9PX29/j5+v/aAAwDAQACEQMRAD8A7/iiiivlT7cKKKKACiiigAooooAKKKKACiiigAopKWgBKWiigAriPEXxE0bS7/7Bp8c+t38bfvILEr+54OMnI54wf0rttasW1LSLm0jmktnK5jljdlKsCDwcgjncDkV5Dr+m+EtC1Zbe71W9XUryTPk3CwEqBgk7sEDp7dc4zzXJiqleMU6S1XU+sybL8qr1Zwzad9uVXs+3Y5F8Z5oqy2k6srFTp8XI/wCmseP50VwLF4yX25fcex/ZnD//AD7iZn9k+JJIFlbw9cnJ+7vRWPPAzs4opvPMZ/LH7zP/AFcyf/n5Ev8Aie++z6beXMjZ+Ry3XOB/j/WvnjxTHPqs8iWvirVLm+jIUyPb2QZQpH3S2Bjk9+uCewr6EkRHUiVd43DBUqP84qFzY6YY7V2SJmLZEYRcY4wB6cV51TNa1R+/Zev/AAT6Gjw7lWFi6WH5msTLzWllZfedbaRmK0iCsVbaOQc5qWoLCGSC0iinm86VUAeTGN7el'
        ///     }
        /// 
        /// 
        /// </remarks>
        [HttpGet]
        [Route("{pToken}/{pCod}")]
        public PRT_ImagemDTO RetornaFoto(string pToken, string pCod)
        {
            #region Token
            // When the token differs, the action returns null, which ASP.NET Core sends as 204 No
            // Content by default.
            if (pToken == TokenDashboard)
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // This parse sits outside any try, so a non-numeric pCod throws to the
                    // framework.
                    var codigo = Convert.ToInt32(pCod);
                    // The result is null when no image has that code.
                    return db.PRT_Imagem.Where(w => w.Codigo == codigo).FirstOrDefault();
                }
            }
            else
            {
                return null;
            }
            #endregion
        }

        /// <summary>  Retorna uma tabela Contact Id</summary>
        /// <param name="pToken">O valos deve ser: "Dash2020"</param>
        /// <returns>
        /// Retorna um JSON com a lista de códigos Contact ID<para></para>
        /// Codigo: Código do alarme<para></para>
        /// Descrição: A decodificação respectiva ao código<para></para>
        ///<para></para>
        /// Exemplo: <para></para>
        /// ___________________________
        /// 
        /// 	GET /dashboard/{pToken}
        ///     {
        ///         "Codigo": "E121",
        ///         "Descricao": "Coação",
        ///         "Ativo": true,
        ///         "DataHoraProc": "2021-07-16T10:50:35.1179081-03:00"
        ///     },    
        ///     ___________________________
        /// <para></para>
        /// </returns>
        [HttpGet]
        [Route("{pToken}")]
        public List<ADM_ContactIDDTO> RetornaContactID(string pToken)
        {
            #region Token
            // The expected token is read from an environment variable, and a built-in value is
            // used when the variable is not set.
            if (pToken == (Environment.GetEnvironmentVariable("RENNERIO_DASHBOARD_TOKEN_2020") ?? "Dash2020"))
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // The whole Contact ID table is returned with no filter.
                    List<ADM_ContactIDDTO> Cid = db.ADM_ContactID.ToList();

                    return Cid;
                }
            }
            else
            {
                return null;
            }
            #endregion
        }
    }
}
