using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileController : ControllerBase
    {
        /// <summary>
        /// Returns the client's employees, or those of one unit. On any exception the response is a
        /// 400 carrying the full text from ex.ToString(), stack trace included.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaFuncionariosSindico([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string und)
        {
            try
            {

                using DataAccess.DataAccess da = new DataAccess.DataAccess();
                // The token is checked before the client is loaded, so an unauthorized call reads
                // no rows. The comparison is exact and case-sensitive.
                if (token != TokenSindico)
                {
                    return Unauthorized();
                }
                CarregaClienteApartamento(chaveUsuario);
                List<PRT_FuncionarioDTO> Dados = new List<PRT_FuncionarioDTO>();
                if (und == "TODOS")
                {
                    Dados = da.PRT_Funcionario.Where(w => w.CodigoCliente == CodigoCliente).ToList();
                }
                else
                {
                    Dados = da.PRT_Funcionario.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == und).ToList();
                }
                foreach (var item in Dados)
                {
                    // Attaches an image reference built from the row's own CodigoImagem, with zero
                    // or negative codes set to 0, so every returned item carries a non-null
                    // Imagem.
                    item.Imagem = new PRT_ImagemDTO { Codigo = item.CodigoImagem > 0 ? item.CodigoImagem : 0, CodigoCliente = item.CodigoCliente };
                }

                return Ok(Dados);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.ToString());
            }

        }

        /// <summary>
        /// Applies the same filtering and image wiring as the employee list, here to residents.
        /// Unlike that action, exceptions are rethrown rather than turned into a 400.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaResidentesSindico([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string und)
        {
            try
            {
                using DataAccess.DataAccess da = new DataAccess.DataAccess();
                if (token != TokenSindico)
                {
                    return Unauthorized();
                }
                CarregaClienteApartamento(chaveUsuario);
                List<PRT_ResidenteDTO> Dados = new List<PRT_ResidenteDTO>();
                if (und == "TODOS")
                {
                    Dados = da.PRT_Residente.Where(w => w.CodigoCliente == CodigoCliente).ToList();
                }
                else
                {
                    Dados = da.PRT_Residente.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == und).ToList();
                }
                foreach (var item in Dados)
                {
                    item.Imagem = new PRT_ImagemDTO { Codigo = item.CodigoImagem > 0 ? item.CodigoImagem : 0, CodigoCliente = item.CodigoCliente };
                }
                return Ok(Dados);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Vehicle version of the resident list, with the same token check, unit filter and rethrow
        /// on failure.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaveiculosSindico([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string und)
        {
            try
            {
                using DataAccess.DataAccess da = new DataAccess.DataAccess();
                if (token != TokenSindico)
                {
                    return Unauthorized();
                }
                CarregaClienteApartamento(chaveUsuario);
                List<PRT_VeiculoDTO> Dados = new List<PRT_VeiculoDTO>();
                if (und == "TODOS")
                {
                    Dados = da.PRT_Veiculo.Where(w => w.CodigoCliente == CodigoCliente).ToList();
                }
                else
                {
                    Dados = da.PRT_Veiculo.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == und).ToList();
                }
                foreach (var item in Dados)
                {
                    item.Imagem = new PRT_ImagemDTO { Codigo = item.CodigoImagem > 0 ? item.CodigoImagem : 0, CodigoCliente = item.CodigoCliente };
                }
                return Ok(Dados);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Lists pedestrian passages in an inclusive time window: rows whose Tipo contains neither
        /// CONTROLE nor TX and whose Serial is not "0". A wrong token returns null rather than a
        /// 401.
        /// </summary>
        [HttpGet]
        public PRO_PassagemDTO[] RetornaAcessosPedestresSindico([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataHoraInicial, [FromHeader] string dataHoraFinal, [FromHeader] string und)
        {
            try
            {
                if (token == TokenSindico)
                {

                    CarregaClienteApartamento(chaveUsuario);

                    // Convert.ToDateTime parses the header strings with the current culture. A
                    // missing header becomes DateTime.MinValue, and an unparseable one throws
                    // FormatException, which the catch rethrows.
                    DateTime inicio = Convert.ToDateTime(dataHoraInicial);
                    DateTime fim = Convert.ToDateTime(dataHoraFinal);
                    using DataAccess.DataAccess da = new DataAccess.DataAccess();

                    if (und == "TODOS")
                    {
                        return da.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && w.DataHora >= inicio && w.DataHora <= fim
                        && (!w.Tipo.Contains("CONTROLE")) && (!w.Tipo.Contains("TX")) && w.Serial != "0").ToArray();
                    }
                    return da.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == und && w.DataHora >= inicio && w.DataHora <= fim
                    && (!w.Tipo.Contains("CONTROLE")) && (!w.Tipo.Contains("TX")) && w.Serial != "0").ToArray();

                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// Selects the vehicle passages in an inclusive window. A passage counts if Tipo contains
        /// CONTROLE or TX, or if Tipo contains APP and Leitora contains the vehicle literal written
        /// in that branch.
        /// </summary>
        [HttpGet]
        public PRO_PassagemDTO[] RetornaAcessosVeiculosSindico([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataHoraInicial, [FromHeader] string dataHoraFinal, [FromHeader] string und)
        {
            try
            {
                if (token == TokenSindico)
                {
                    CarregaClienteApartamento(chaveUsuario);
                    DateTime inicio = Convert.ToDateTime(dataHoraInicial);
                    DateTime fim = Convert.ToDateTime(dataHoraFinal);
                    using DataAccess.DataAccess da = new DataAccess.DataAccess();
                    if (und == "TODOS")
                    {
                        return da.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && w.DataHora >= inicio && w.DataHora <= fim
                        && (w.Tipo.Contains("CONTROLE") || w.Tipo.Contains("TX") || (w.Tipo.Contains("APP") && w.Leitora.Contains("VEÍCULOS")))).ToArray();
                    }
                    return da.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == und && w.DataHora >= inicio && w.DataHora <= fim
                    && (w.Tipo.Contains("CONTROLE") || w.Tipo.Contains("TX") || (w.Tipo.Contains("APP") && w.Leitora.Contains("VEICULOS")))).ToArray();

                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Builds one QtdAcessos per calendar day between the two header times. It counts only rows
        /// tied to a unit, meaning NumeroApartamento is neither empty nor "0", and both query
        /// bounds are exclusive.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaQtdAcessos([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataHoraInicial, [FromHeader] string dataHoraFinal)
        {
            try
            {
                if (token != TokenSindico)
                {
                    return Unauthorized();
                }


                using DataAccess.DataAccess da = new DataAccess.DataAccess();
                CarregaClienteApartamento(chaveUsuario);
                DateTime dataInicial = Convert.ToDateTime(dataHoraInicial);
                DateTime dataFinal = Convert.ToDateTime(dataHoraFinal);

                // All rows for the period are fetched once and then sliced per day in memory, so
                // the database is queried a single time however many days are covered.
                List<PRO_PassagemDTO> Dados = da.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && w.DataHora > dataInicial && w.DataHora < dataFinal && w.NumeroApartamento != "" && w.NumeroApartamento != "0").ToList();
                var dataAtual = dataInicial;

                List<QtdAcessos> responseList = new List<QtdAcessos>();

                // Example: from 14:00 on day one to 08:00 on day three gives three buckets. Day
                // one runs from 14:00 to 23:59:59, and days two and three start at midnight. The
                // last bucket holds only rows before 08:00 because of the query bound.
                while (dataAtual < dataFinal)
                {
                    QtdAcessos response = new QtdAcessos();
                    DateTime dtFimDoDia = new DateTime(dataAtual.Year, dataAtual.Month, dataAtual.Day, 23, 59, 59);
                    var dadosDia = Dados.Where(w => w.DataHora >= dataAtual && w.DataHora <= dtFimDoDia).ToList();
                    // Pedestrian rows exclude CONTROLE, TX and Serial "0", while vehicle rows are
                    // those with CONTROLE or TX. A row with neither marker and Serial "0"
                    // therefore lands in neither count.
                    response.CountPedestres = dadosDia.Where(w => !w.Tipo.Contains("CONTROLE") && !w.Tipo.Contains("TX") && w.Serial != "0").Count();
                    response.CountVeiculos = dadosDia.Where(w => w.Tipo.Contains("CONTROLE") || w.Tipo.Contains("TX")).Count();

                    // The three method counts test Tipo independently. A row whose Tipo contains
                    // more than one marker adds to each, and a row with none adds to no method
                    // count.
                    response.CountBio = dadosDia.Where(w => w.Tipo.Contains("BIOMETRIA")).Count();
                    response.CountFacial = dadosDia.Where(w => w.Tipo.Contains("FACIAL")).Count();
                    response.CountTag = dadosDia.Where(w => w.Tipo.Contains("TAG")).Count();
                    // The label shows only the bucket's date, even though the first bucket may
                    // start partway through the day.
                    response.Descricao = dtFimDoDia.ToString("dd/MM/yyyy");
                    responseList.Add(response);
                    // Truncating to Date before adding a day makes every bucket after the first
                    // start at midnight.
                    dataAtual = dataAtual.Date.AddDays(1);
                }
                return Ok(responseList);

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }

        /// <summary>
        /// Returns 23 hourly buckets ending with the hour of the given time, counting biometric,
        /// facial and tag passages in each.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaQtdAcessosHora([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string data)
        {
            try
            {
                if (token != TokenSindico)
                {
                    return Unauthorized();
                }
                using DataAccess.DataAccess da = new DataAccess.DataAccess();
                CarregaClienteApartamento(chaveUsuario);
                var todosOsDias = Convert.ToDateTime(data);
                // Example: data at 15:40 is truncated to 15:00. inicioDia becomes 16:59:59.9999999
                // the previous day and fimDia becomes 15:59:59.9999999, a 23-hour span whose end
                // covers the whole current hour.
                DateTime inicioDia = new DateTime(todosOsDias.Year, todosOsDias.Month, todosOsDias.Day, todosOsDias.Hour, 0, 0).AddHours(-22).AddTicks(-1);
                DateTime fimDia = new DateTime(todosOsDias.Year, todosOsDias.Month, todosOsDias.Day, todosOsDias.Hour, 0, 0).AddHours(1).AddTicks(-1);

                List<PRO_PassagemDTO> Dados = da.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && w.DataHora >= inicioDia && w.DataHora <= fimDia).ToList();

                List<QtdAcessos> responseList = new List<QtdAcessos>();
                int hora = 1;
                // Each pass covers the range from fimDia minus one hour (exclusive) to fimDia
                // (inclusive), then steps back an hour. Over the 23-hour span the loop runs 23
                // times, and the last bucket starts just after inicioDia.
                while (fimDia > inicioDia)
                {
                    var dadosDia = Dados.Where(w => w.DataHora > fimDia.AddHours(-1) && w.DataHora <= fimDia).ToList();
                    QtdAcessos response = new QtdAcessos();
                    response.CountBio = dadosDia.Where(w => w.Tipo.Contains("BIOMETRIA")).Count();
                    response.CountFacial = dadosDia.Where(w => w.Tipo.Contains("FACIAL")).Count();
                    response.CountTag = dadosDia.Where(w => w.Tipo.Contains("TAG")).Count();
                    // Only dd, MM and HH are format specifiers here, so the bucket ending at
                    // 15:59:59.9999999 gets a label like day/month 15:00 - 15:59.
                    response.Descricao = fimDia.ToString("dd/MM HH:00 - HH:59");
                    // Ref 1 is the newest hour, so sorting by Ref descending returns the buckets
                    // oldest first.
                    response.Ref = hora; hora++;
                    responseList.Add(response);
                    fimDia = fimDia.AddHours(-1);
                }

                return Ok(responseList.OrderByDescending(o => o.Ref));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }

        /// <summary>
        /// Counts visit events per hour over the last 24 hours by the server clock. It uses only
        /// events with ContactID "L110" and skips those whose InfoLOG marks them as closed
        /// automatically.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaQtdVisitasHora([FromHeader] string token, [FromHeader] string chaveUsuario)
        {
            try
            {
                if (token != TokenSindico)
                {
                    return Unauthorized();
                }
                using DataAccess.DataAccess da = new DataAccess.DataAccess();
                CarregaClienteApartamento(chaveUsuario);
                DateTime todosOsDias = DateTime.Now;

                DateTime dataFim; DateTime dataInicio;
                // Example: at 15:20, dataFim is 15:59:00 and dataInicio is 15:59:59 the previous
                // day. The loop below then yields 24 buckets, the first ending at 15:59:00.
                dataFim = new DateTime(todosOsDias.Year, todosOsDias.Month, todosOsDias.Day, todosOsDias.Hour, 59, 0);
                dataInicio = new DateTime(todosOsDias.Year, todosOsDias.Month, todosOsDias.Day, todosOsDias.Hour, 59, 59).AddHours(-24);

                List<PRT_EventoFechadoDTO> Dados = da.PRT_EventoFechado.Where(w => w.ContactID == "L110" && w.CodigoCliente == CodigoCliente && w.DataHoraChegada > dataInicio && w.DataHoraChegada <= dataFim && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                List<QtdVisitasPorHora> responseList = new List<QtdVisitasPorHora>();
                int HoraReferencia = 1;
                while (dataFim > dataInicio)
                {
                    QtdVisitasPorHora response = new QtdVisitasPorHora();
                    // Each bucket includes both of its ends, from dataFim minus one hour through
                    // dataFim.
                    var DadosTemp = Dados.Where(w => w.DataHoraChegada >= dataFim.AddHours(-1) && w.DataHoraChegada <= dataFim).ToList();

                    // An event is counted under every category whose word appears in its
                    // CategoriaEvento or InfoLOG. One event can therefore add to several counts,
                    // and to the total more than once.
                    response.CountEntregador = DadosTemp.Where(w => w.CategoriaEvento.Contains("ENTREGADOR") || w.InfoLOG.Contains("ENTREGADOR")).Count();
                    response.CountPrestador = DadosTemp.Where(w => w.CategoriaEvento.Contains("PRESTADOR") || w.InfoLOG.Contains("PRESTADOR")).Count();
                    response.CountVisitante = DadosTemp.Where(w => w.CategoriaEvento.Contains("VISITANTE") || w.InfoLOG.Contains("VISITANTE")).Count();
                    response.CountTotal = response.CountEntregador + response.CountMorador + response.CountPrestador + response.CountVisitante;
                    // Subtracting 59 minutes from dataFim gives the start of the hour, formatted
                    // with the culture's short time pattern. For example, seven events at 15:00
                    // give "15:00h - (7)".
                    response.Descricao = dataFim.AddMinutes(-59).ToShortTimeString() + "h - " + "(" + response.CountTotal + ")";
                    response.HoraReferencia = HoraReferencia;
                    HoraReferencia++;
                    dataFim = dataFim.AddHours(-1);
                    responseList.Add(response);
                }
                // HoraReferencia 1 is the current hour, so descending order lists the oldest hour
                // first.
                return Ok(responseList.OrderByDescending(o => o.HoraReferencia).ToArray());
            }
            catch (Exception ex)
            {
                return BadRequest(ex.ToString());
            }

        }


    }
}
