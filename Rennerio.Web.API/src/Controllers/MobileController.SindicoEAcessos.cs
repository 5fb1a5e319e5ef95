using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using Rennerio.Classes;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using RestSharp;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileController : ControllerBase
    {
        /// <summary>
        /// Inserts or updates the image in pFoto for the caller's client, logs the action and, when
        /// pCodigoResidente names a resident of the same client, sets that resident's CodigoImagem
        /// to the image. The reply is the JSON string "Sucesso" or "Erro", or null when the token
        /// does not match.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoResidente}/")]
        public string CadastrarOuAtualizarFotoResidente(string pToken, string pChaveUsuario, string pCodigoResidente, [FromBody] PRT_ImagemDTO pFoto)
        {
            try
            {
                using (DataAccess.DataAccess objSQL = new DataAccess.DataAccess())
                {
                    if (TokenRelatorios == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pFoto != null)
                        {
                            // CodigoCliente is overwritten on the server side before the ownership
                            // check, so the body cannot place the image under another client.
                            pFoto.CodigoCliente = CodigoCliente;
                            // A positive Codigo means update, and it goes ahead only if an image
                            // with that code already belongs to this client; otherwise "Erro" is
                            // returned before anything is written.
                            if (pFoto.Codigo > 0)
                            {
                                var codigoImagem = pFoto.Codigo;
                                if (!objSQL.PRT_Imagem.Any(w => w.Codigo == codigoImagem && w.CodigoCliente == CodigoCliente))
                                    return JsonConvert.SerializeObject("Erro");
                                objSQL.PRT_Imagem.Update(pFoto);
                            }
                            else
                            {
                                objSQL.PRT_Imagem.Add(pFoto);
                            }
                            // The action word is taken before SaveChanges, from the Codigo the
                            // request arrived with: 0 or less gives "Salvou", a positive code
                            // gives "Atualizou".
                            var acao = pFoto.Codigo > 0 ? "Atualizou" : "Salvou";
                            objSQL.SaveChanges();
                            // The log and the resident link read pFoto.Codigo only after the first
                            // SaveChanges, so they see whatever code the save left on pFoto.
                            objSQL.GravarLog("Cliente: " + CodigoCliente + " Unidade: " + NumeroApartamento + " - " + acao, "Imagem", pFoto.Codigo);
                            objSQL.SaveChanges();
                            // pCodigoResidente is converted to int inside the query, so it must
                            // hold a number. If no resident matches, the image stays saved and the
                            // reply is still "Sucesso".
                            var funcionario = objSQL.PRT_Residente.Where(w => w.Codigo == Convert.ToInt32(pCodigoResidente) && w.CodigoCliente == CodigoCliente).FirstOrDefault();
                            if (funcionario != null)
                            {
                                funcionario.CodigoImagem = pFoto.Codigo;
                                objSQL.PRT_Residente.Update(funcionario);
                                objSQL.SaveChanges();
                            }
                            return JsonConvert.SerializeObject("Sucesso");
                        }
                        else
                            return JsonConvert.SerializeObject("Erro");
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return null;
        }

        /// <summary>
        /// Lists the client's PRT_Funcionario rows for one unit or for all of them. Each row gets
        /// an Imagem stub that holds only the image code and the client. A token mismatch gives
        /// 401, and any exception gives 400 with the full exception text.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaFuncionariosSindico([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string und)
        {
            try
            {
                using (DataAccess.DataAccess objSQL = new DataAccess.DataAccess())
                {
                    if (TokenRelatorios != token)
                    {
                        return this.Unauthorized();
                    }

                    CarregaClienteApartamento(chaveUsuario);
                    var funcionarios = new List<PRT_FuncionarioDTO>();
                    if (und == "TODOS")
                    {
                        funcionarios = objSQL.PRT_Funcionario.Where(w => w.CodigoCliente == CodigoCliente).ToList();
                    }
                    else
                    {
                        funcionarios = objSQL.PRT_Funcionario.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == und).ToList();
                    }


                    foreach (var funcionario in funcionarios)
                    {
                        // A positive CodigoImagem is kept and anything else becomes 0, so -1 and 0
                        // both give 0. No image content is read here.
                        funcionario.Imagem = new PRT_ImagemDTO() { Codigo = funcionario.CodigoImagem > 0 ? funcionario.CodigoImagem : 0, CodigoCliente = funcionario.CodigoCliente };
                    }

                    return this.Ok(funcionarios);
                }
            }
            catch (Exception ex)
            {
                return this.BadRequest(ex.ToString());
            }
        }

        /// <summary>
        /// Works like RetornaFuncionariosSindico but over PRT_Residente, and an exception is
        /// rethrown instead of being turned into a 400. RetornaveiculosSindico below does the same
        /// over PRT_Veiculo.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaResidentesSindico([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string und)
        {
            try
            {
                using (DataAccess.DataAccess objSQL = new DataAccess.DataAccess())
                {
                    if (TokenRelatorios != token)
                    {
                        return this.Unauthorized();
                    }

                    CarregaClienteApartamento(chaveUsuario);
                    var residentes = new List<PRT_ResidenteDTO>();
                    if (und == "TODOS")
                    {
                        residentes = objSQL.PRT_Residente.Where(w => w.CodigoCliente == CodigoCliente).ToList();
                    }
                    else
                    {
                        residentes = objSQL.PRT_Residente.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == und).ToList();
                    }


                    foreach (var residente in residentes)
                    {
                        residente.Imagem = new PRT_ImagemDTO() { Codigo = residente.CodigoImagem > 0 ? residente.CodigoImagem : 0, CodigoCliente = residente.CodigoCliente };
                    }

                    return this.Ok(residentes);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [HttpGet]
        public ActionResult RetornaveiculosSindico([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string und)
        {
            try
            {
                using (DataAccess.DataAccess objSQL = new DataAccess.DataAccess())
                {
                    if (TokenRelatorios != token)
                    {
                        return this.Unauthorized();
                    }

                    CarregaClienteApartamento(chaveUsuario);
                    var veiculos = new List<PRT_VeiculoDTO>();
                    if (und == "TODOS")
                    {
                        veiculos = objSQL.PRT_Veiculo.Where(w => w.CodigoCliente == CodigoCliente).ToList();
                    }
                    else
                    {
                        veiculos = objSQL.PRT_Veiculo.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == und).ToList();
                    }


                    foreach (var veiculo in veiculos)
                    {
                        veiculo.Imagem = new PRT_ImagemDTO() { Codigo = veiculo.CodigoImagem > 0 ? veiculo.CodigoImagem : 0, CodigoCliente = veiculo.CodigoCliente };
                    }

                    return this.Ok(veiculos);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the client's pedestrian passages with DataHora inside the window, both ends
        /// included. A pedestrian passage has a Tipo that contains neither "CONTROLE" nor "TX" and
        /// a Serial other than "0". The result is null on a token mismatch.
        /// </summary>
        [HttpGet]
        public PRO_PassagemDTO[] RetornaAcessosPedestresSindico([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataHoraInicial, [FromHeader] string dataHoraFinal, [FromHeader] string und)
        {
            try
            {
                if (TokenRelatorios == token)
                {
                    CarregaClienteApartamento(chaveUsuario);
                    // Both bounds are parsed with Convert.ToDateTime under the server's current
                    // culture, so a malformed header throws and the exception is rethrown.
                    DateTime inicio = Convert.ToDateTime(dataHoraInicial);
                    DateTime fim = Convert.ToDateTime(dataHoraFinal);
                    using (DataAccess.DataAccess objSQL = new DataAccess.DataAccess())
                    {
                        if (und == "TODOS")
                        {
                            // App openings recorded by Acionar carry Tipo "APP" and the user's key
                            // as Serial, so they pass this filter.
                            return objSQL.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && (w.DataHora >= inicio && w.DataHora <= fim) && (w.Tipo.Contains("CONTROLE") == false && w.Tipo.Contains("TX") == false && w.Serial != "0")).ToArray();
                        }
                        else
                        {
                            return objSQL.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == und && (w.DataHora >= inicio && w.DataHora <= fim) && (w.Tipo.Contains("CONTROLE") == false && w.Tipo.Contains("TX") == false && w.Serial != "0")).ToArray();
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns vehicle passages in the same inclusive window: any Tipo containing "CONTROLE" or
        /// "TX", plus "APP" rows whose Leitora contains the text tested below.
        /// </summary>
        [HttpGet]
        public PRO_PassagemDTO[] RetornaAcessosVeiculosSindico([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataHoraInicial, [FromHeader] string dataHoraFinal, [FromHeader] string und)
        {
            try
            {
                if (TokenRelatorios == token)
                {
                    CarregaClienteApartamento(chaveUsuario);
                    DateTime inicio = Convert.ToDateTime(dataHoraInicial);
                    DateTime fim = Convert.ToDateTime(dataHoraFinal);
                    using (DataAccess.DataAccess objSQL = new DataAccess.DataAccess())
                    {
                        if (und == "TODOS")
                        {
                            // && binds tighter than ||, so the Leitora test applies only to the
                            // APP case, and a CONTROLE or TX row matches whatever its Leitora.
                            return objSQL.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && (w.DataHora >= inicio && w.DataHora <= fim) && (w.Tipo.Contains("CONTROLE") || w.Tipo.Contains("TX") || w.Tipo.Contains("APP") && w.Leitora.Contains("VEÍCULOS"))).ToArray();
                        }
                        else
                        {
                            return objSQL.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == und && (w.DataHora >= inicio && w.DataHora <= fim) && (w.Tipo.Contains("CONTROLE") || w.Tipo.Contains("TX") || w.Tipo.Contains("APP") && w.Leitora.Contains("VEICULOS"))).ToArray();
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts the client's passages per calendar day between the two bounds and splits each day
        /// into pedestrian, vehicle, biometric, facial and tag counts. Rows whose NumeroApartamento
        /// is empty or "0" are left out. A token mismatch gives 401, and a failure gives 400 with
        /// the message.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaQtdAcessos([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataHoraInicial, [FromHeader] string dataHoraFinal)
        {
            try
            {
                if (TokenRelatorios != token)
                {
                    return this.Unauthorized();
                }

                using (DataAccess.DataAccess objSQL = new DataAccess.DataAccess())
                {
                    CarregaClienteApartamento(chaveUsuario);

                    DateTime dataInicial = Convert.ToDateTime(dataHoraInicial);
                    DateTime dataFinal = Convert.ToDateTime(dataHoraFinal);
                    // One query loads the whole window, with strict bounds, and the split per day
                    // below runs in memory.
                    var passagens = objSQL.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && (w.DataHora > dataInicial && w.DataHora < dataFinal) && (w.NumeroApartamento != "" && w.NumeroApartamento != "0")).ToList();
                    var Response = new List<QtdAcessos>();

                    // The first day starts at dataInicial's own time and each later day at
                    // midnight, through i.Date.AddDays(1). Example: 08:00 on day 1 to 10:00 on day
                    // 3 gives three rows: day 1 from 08:00, day 2 whole, and day 3 only up to
                    // 10:00, because the loaded rows already stop there.
                    for (DateTime i = dataInicial; i < dataFinal; i = i.Date.AddDays(1))
                    {
                        QtdAcessos QtdAcessos = new QtdAcessos();
                        DateTime dtFimDoDia = new DateTime(i.Year, i.Month, i.Day, 23, 59, 59);
                        var ano = passagens.Where(w => w.DataHora >= i && w.DataHora <= dtFimDoDia).ToList();

                        // The counts can overlap: a biometric passage also counts as a pedestrian
                        // one, so the five numbers need not add up to the day's total.
                        QtdAcessos.CountPedestres = ano.Where(w => w.Tipo.Contains("CONTROLE") == false && w.Tipo.Contains("TX") == false && w.Serial != "0").Count();
                        QtdAcessos.CountVeiculos = ano.Where(w => w.Tipo.Contains("CONTROLE") || w.Tipo.Contains("TX")).Count();
                        QtdAcessos.CountBio = ano.Where(w => w.Tipo.Contains("BIOMETRIA")).Count();
                        QtdAcessos.CountFacial = ano.Where(w => w.Tipo.Contains("FACIAL")).Count();
                        QtdAcessos.CountTag = ano.Where(w => w.Tipo.Contains("TAG")).Count();
                        // The '/' in this format is the culture's date separator, so the label
                        // follows the server culture.
                        QtdAcessos.Descricao = dtFimDoDia.ToString("dd/MM/yyyy");
                        Response.Add(QtdAcessos);
                    }

                    return this.Ok(Response);
                }
            }
            catch (Exception ex)
            {
                return this.BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Counts biometric, facial and tag passages in buckets of one hour over the 23 hours that
        /// end with the hour containing data. The rows are returned oldest first.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaQtdAcessosHora([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string data)
        {
            try
            {
                if (TokenRelatorios != token)
                {
                    return this.Unauthorized();
                }
                using (DataAccess.DataAccess objSQL = new DataAccess.DataAccess())
                {
                    CarregaClienteApartamento(chaveUsuario);
                    DateTime dataPesquisa = Convert.ToDateTime(data);
                    // Example: for data at 14:35 the hour start is 14:00. inicioDia is one tick
                    // before 16:00 on the previous day, and fimDia is one tick before 15:00 on the
                    // same day.
                    DateTime inicioDia = new DateTime(dataPesquisa.Year, dataPesquisa.Month, dataPesquisa.Day, dataPesquisa.Hour, 0, 0).AddHours(-22).AddTicks(-1);
                    DateTime fimDia = new DateTime(dataPesquisa.Year, dataPesquisa.Month, dataPesquisa.Day, dataPesquisa.Hour, 0, 0).AddHours(1).AddTicks(-1);

                    var passagens = objSQL.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && w.DataHora >= inicioDia && w.DataHora <= fimDia).ToList();
                    var Response = new List<QtdAcessos>();
                    int cont = 1;

                    // Each pass counts the hour that ends at fimDia and then steps back one hour.
                    // With the bounds above, fimDia runs from 14:59:59.9999999 down to
                    // 16:59:59.9999999 the day before, which makes 23 buckets; one more step would
                    // equal inicioDia and end the loop.
                    while (fimDia > inicioDia)
                    {
                        // Each bucket is open at its start and closed at its end, so a passage at
                        // exactly 14:00:00 falls in the 14:00 bucket.
                        var apt = passagens.Where(w => w.DataHora > fimDia.AddHours(-1) && w.DataHora <= fimDia).ToList();
                        QtdAcessos QtdAcessos = new QtdAcessos();
                        QtdAcessos.CountBio = apt.Where(w => w.Tipo.Contains("BIOMETRIA")).Count();
                        QtdAcessos.CountFacial = apt.Where(w => w.Tipo.Contains("FACIAL")).Count();
                        QtdAcessos.CountTag = apt.Where(w => w.Tipo.Contains("TAG")).Count();
                        // fimDia always lies inside the bucket's own hour, so HH prints that hour
                        // and the 00 and 59 stay literal, giving for example 14:00 - 14:59.
                        QtdAcessos.Descricao = fimDia.ToString("dd/MM HH:00 - HH:59");
                        QtdAcessos.Ref = cont; cont++;
                        Response.Add(QtdAcessos);
                        fimDia = fimDia.AddHours(-1);
                    }

                    // Ref is 1 for the latest hour and 23 for the earliest, so sorting it in
                    // descending order puts the backward walk in time order.
                    return this.Ok(Response.OrderByDescending(o => o.Ref));
                }
            }
            catch (Exception ex)
            {
                return this.BadRequest(ex.Message);
            }
        }
    }
}
