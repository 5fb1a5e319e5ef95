/*
 * Fills one people grid for a client. Two loaders put plain residents in the view, with or without
 * images. The third merges residents, employees and authorized persons into a single
 * PRT_ResidenteDTO list, maps each source's fields onto the resident shape, and tags every row in
 * Auxiliar so the screen can tell them apart. The three DAOs are created once per instance and
 * reused by every call, and each loader logs a failure under its own method name before rethrowing
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.Monitoramento.Consultas;
using Newtonsoft.Json;

namespace Rennerio.Negocios.Monitoramento.Consultas
{
    public class CResidentesNegocios : Base.DominioNegocios<ICResidentesView>
    {
        PRT_ResidenteDAO residenteDAO = new PRT_ResidenteDAO();
        PRT_FuncionarioDAO funcionarioDAO = new PRT_FuncionarioDAO();
        PRT_AutorizadoDAO autorizadoDAO = new PRT_AutorizadoDAO();

        public CResidentesNegocios(ICResidentesView view) : base(view)
        {
            this.View = view;
        }

        public void RetornarListaResidentesPorCliente(int pCodigoCliente)
        {
            try
            {
                View.ListaResidente = residenteDAO.RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornarListaResidentesPorCliente");
                throw ex;
            }
        }
        public void RetornarListaResidentesPorClienteComImagem(int pCodigoCliente)
        {
            try
            {
                View.ListaResidente = residenteDAO.RetornaListaPorClienteComImagem(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornarListaResidentesPorClienteComImagem");
                throw ex;
            }
        }

        public void RetornarListaResidentesPorClienteTudo(int pCodigoCliente)
        {
            try
            {
                // Residents come first in the merged list, then employees, then authorized
                // persons, each in the order its DAO returns them.
                List<PRT_ResidenteDTO> listaResidente = residenteDAO.RetornaListaPorCliente(pCodigoCliente);
                listaResidente.ForEach(f => f.Auxiliar = "RESIDENTE");

                List<PRT_FuncionarioDTO> listaFuncionario = funcionarioDAO.RetornaListaPorCliente(pCodigoCliente);
                List<PRT_AutorizadoDTO> listaAutorizado = autorizadoDAO.RetornaListaPorCliente(pCodigoCliente);
                // Null or empty employee and authorized lists are skipped, so a client with only
                // residents still gets a list.
                if (listaFuncionario != null && listaFuncionario.Count > 0)
                {
                    // Each employee row keeps the source's own Codigo, so Auxiliar together with
                    // Codigo identifies the record. Funcao is carried in Tipo, the second phone,
                    // second mobile and e-mail are blanked, and Observacao holds the whole
                    // employee serialized to JSON by Json.NET, so its other fields travel with the
                    // row.
                    listaResidente.AddRange(listaFuncionario.Select(s => 
                    new PRT_ResidenteDTO
                    {
                        AcessoStatus = s.AcessoStatus,
                        CelularDois = "",
                        CelularUm = s.CelularUm,
                        Codigo = s.Codigo,
                        CodigoCliente = s.CodigoCliente,
                        CodigoImagem = s.CodigoImagem,
                        Email = "",
                        NumeroApartamento = s.NumeroApartamento,
                        Observacao = JsonConvert.SerializeObject(s),
                        Auxiliar = "FUNCIONARIO",
                        Pergunta1 = s.Pergunta1,
                        Pergunta2 = s.Pergunta2,
                        Pergunta3 = s.Pergunta3,
                        PermiteEntradaTerceiros = s.PermiteEntradaTerceiro,
                        Resposta1 = s.Resposta1,
                        Resposta2 = s.Resposta2,
                        Resposta3 = s.Resposta3,
                        RG = s.RG,
                        TelefoneDois = "",
                        TelefoneUm = s.TelefoneUm,
                        Tipo = s.Funcao,
                        Nome = s.Nome,
                        CPF = s.CPF
                    }).ToList());
                }
                if (listaAutorizado != null && listaAutorizado.Count > 0)
                {
                    // Authorized persons get blank phone fields and a blank Tipo, and
                    // PermiteEntradaTerceiros is always false. Observacao again carries the full
                    // source object as JSON.
                    listaResidente.AddRange(listaAutorizado.Select(s => 
                    new PRT_ResidenteDTO()
                    {
                        AcessoStatus = s.AcessoStatus,
                        CelularDois = "",
                        CelularUm = "",
                        Codigo = s.Codigo,
                        CodigoCliente = s.CodigoCliente,
                        CodigoImagem = s.CodigoImagem,
                        Email = "",
                        NumeroApartamento = s.NumeroApartamento,
                        Auxiliar = "AUTORIZADO",
                        Observacao = JsonConvert.SerializeObject(s),
                        Pergunta1 = s.Pergunta1,
                        Pergunta2 = s.Pergunta2,
                        Pergunta3 = s.Pergunta3,
                        PermiteEntradaTerceiros = false,
                        Resposta1 = s.Resposta1,
                        Resposta2 = s.Resposta2,
                        Resposta3 = s.Resposta3,
                        RG = s.RG,
                        TelefoneDois = "",
                        TelefoneUm = "",
                        Tipo = "",
                        Nome = s.Nome,
                        CPF = s.CPF,
                    }).ToList());
                }
                // The view receives the list only after all three sources are merged. If any of
                // them fails, the list already on screen stays as it was.
                View.ListaResidente = listaResidente;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornarListaResidentesPorClienteTudo");
                throw ex;
            }
        }
    }
}
