/*
 * Each test saves a ControlID user with three finger templates under a fresh random client code,
 * so that the id and count checks see only that client's rows. The user and its templates go to
 * the database in one SalvarOuAtualizar call. They are then read back by client, and by client,
 * unit and user code.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Rennerio.Tests.DataAccess
{
    /// <summary>
    /// O usuário Control iD do cadastro: gravado com seus templates de uma vez (UsuarioControlIDNegocios) e lido pelos DAOs.
    /// </summary>
    [Collection("Banco")]
    public class BiometriaControlIDTests
    {
        [Fact]
        public void UsuarioEhGravadoComOsTemplatesDeUmaVez()
        {
            int codigoCliente = new Random().Next(100000, int.MaxValue);
            PRT_BiometriaControlIDDAO biometriaDAO = new PRT_BiometriaControlIDDAO();
            // For a client with no users, retornaProximoId gives 1; the assertions below rely on
            // that and on it giving 2 after the save.
            PRT_BiometriaControlIDDTO biometria = new PRT_BiometriaControlIDDTO { CodigoCliente = codigoCliente, NumeroApartamento = "7", Name = "ANA", IDUser = biometriaDAO.retornaProximoId(codigoCliente) };
            biometria.Templates = new List<PRT_TemplatesControlIDDTO>();
            biometria.Templates.Add(new PRT_TemplatesControlIDDTO(biometria, 1, "T1", 1, false));
            biometria.Templates.Add(new PRT_TemplatesControlIDDTO(biometria, 2, "T2", 2, false));
            // The last constructor argument is true only on this template. The second test shows
            // it is counted as the panic finger.
            biometria.Templates.Add(new PRT_TemplatesControlIDDTO(biometria, 3, "T3", 3, true));
            biometria = biometriaDAO.SalvarOuAtualizar(biometria, "TESTE", true, "CADASTRAR - USUARIO CONTROL ID");

            Assert.Equal(1L, biometria.IDUser);
            Assert.Equal(2L, biometriaDAO.retornaProximoId(codigoCliente));
            // The sort makes the assertion independent of the order in which the templates come
            // back.
            Assert.Equal(new[] { "T1", "T2", "T3" }, new PRT_TemplatesControlIDDAO().RetornarTemplatesPorBiometria(codigoCliente, "7", biometria.Codigo).Select(s => s.Template).OrderBy(o => o));
            Assert.Equal(3, biometriaDAO.RetornarBiometriasPorCliente(codigoCliente).Single().Templates.Count);
        }

        [Fact]
        public void DedoDePanicoEhGravadoEContadoComoPanico()
        {
            int codigoCliente = new Random().Next(100000, int.MaxValue);
            PRT_BiometriaControlIDDAO biometriaDAO = new PRT_BiometriaControlIDDAO();
            PRT_BiometriaControlIDDTO biometria = new PRT_BiometriaControlIDDTO { CodigoCliente = codigoCliente, NumeroApartamento = "7", Name = "BIA", IDUser = biometriaDAO.retornaProximoId(codigoCliente) };
            biometria.Templates = new List<PRT_TemplatesControlIDDTO> { new PRT_TemplatesControlIDDTO(biometria, 1, "T1", 1, false), new PRT_TemplatesControlIDDTO(biometria, 2, "T2", 2, false), new PRT_TemplatesControlIDDTO(biometria, 3, "T3", 3, true) };
            biometriaDAO.SalvarOuAtualizar(biometria, "TESTE", true, "CADASTRAR - USUARIO CONTROL ID");

            PRT_BiometriaControlIDDTO lida = biometriaDAO.RetornarBiometriasPorCliente(codigoCliente).Single();
            // Three templates, one flagged, give Quantidade 2 and QuantidadePanicos 1. The panic
            // finger is counted apart, not inside the total.
            Assert.Equal((2, 1), (lida.Quantidade, lida.QuantidadePanicos));
        }
    }
}
