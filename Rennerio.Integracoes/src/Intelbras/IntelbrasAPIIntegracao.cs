using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Integracoes.Base;
using Rennerio.Integracoes.Base.Abstracao;
using Rennerio.Integracoes.Base.DTO;
using Rennerio.Integracoes.RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Rennerio.Integracoes.Intelbras
{
    /// <summary>
    /// Adapter for access terminals. Both constructors set up a digest-authenticated client at the
    /// device root, but every operation throws NotImplementedException.
    /// </summary>
    public class IntelbrasAPIIntegracao : IntegracaoAbstracao
    {
        /// <summary>
        /// Only the field matching the constructor that ran is set; the other stays null, so
        /// anything reading these must know which kind of device the instance was built for.
        /// </summary>
        readonly PRO_TerminalBiometricoDTO biometricoDTO;
        readonly PRO_Intelbras_FacialDTO facialDTO;
        /// <summary>
        /// Assigned exactly once in whichever constructor runs; protected so derived classes can
        /// send requests relative to the device root.
        /// </summary>
        protected readonly RestClient restClient;
        RestRequest restRequest;

        public IntelbrasAPIIntegracao(PRO_TerminalBiometricoDTO biometricoDTO)
        {
            // marca is inherited from the base class; both constructors give it the same value, so
            // it does not tell a biometric instance from a facial one.
            marca = "INTELBRAS";
            this.biometricoDTO = biometricoDTO;
            // An empty port or "0" becomes 80, and the change is written back into the given DTO.
            if (string.IsNullOrEmpty(biometricoDTO.Porta) || biometricoDTO.Porta == "0") biometricoDTO.Porta = "80";
            var option = new RestClientOptions($@"http://{biometricoDTO.HostIP}:{biometricoDTO.Porta}/");
            // The digest authenticator answers the device's authentication challenge using Usuario
            // and Senha, so the credentials never appear in the base URL.
            option.Authenticator = new DigestAuthenticator(biometricoDTO.Usuario, biometricoDTO.Senha);
            restClient = new RestClient(option);
        }

        /// <summary>
        /// Builds the same kind of client as the biometric constructor, but for a facial terminal;
        /// only facialDTO is stored, and biometricoDTO stays null.
        /// </summary>
        public IntelbrasAPIIntegracao(PRO_Intelbras_FacialDTO facialDTO)
        {
            marca = "INTELBRAS";
            this.facialDTO = facialDTO;
            // Same port fallback as the biometric constructor, except the host is taken from Host
            // rather than HostIP.
            if (string.IsNullOrEmpty(facialDTO.Porta) || facialDTO.Porta == "0") facialDTO.Porta = "80";
            // The base URL is built the same way as in the biometric constructor, with
            // facialDTO.Host in place of HostIP, so the port "0" example there holds here too.
            var option = new RestClientOptions($@"http://{facialDTO.Host}:{facialDTO.Porta}/");
            // As in the other constructor, the credentials are fixed at construction. Later
            // changes to facialDTO.Usuario or Senha do not reach this authenticator.
            option.Authenticator = new DigestAuthenticator(facialDTO.Usuario, facialDTO.Senha);
            restClient = new RestClient(option);
        }
        /// <summary>
        /// Every override below throws NotImplementedException, so callers must not select this
        /// adapter for a real device.
        /// </summary>
        public override bool acionar(int porta, int tempoEspera)
        {
            throw new NotImplementedException();
        }

        public override Facial capturaFacial()
        {
            throw new NotImplementedException();
        }

        public override Template capturaTemplate(int captureIndex)
        {
            throw new NotImplementedException();
        }

        public override bool enviaConfiguracoes(string hostType, string host, string porta)
        {
            throw new NotImplementedException();
        }

        public override bool enviaDataHora(DateTime dateTime)
        {
            throw new NotImplementedException();
        }

        public override bool enviaFacial(PRT_PessoaDTO usuario, PRT_ImagemDTO facial)
        {
            throw new NotImplementedException();
        }

        public override bool enviaFacial(ADM_ParametroDTO paramentro, PRT_PessoaDTO usuario, PRT_ImagemDTO facial)
        {
            throw new NotImplementedException();
        }

        public override bool enviarDispositivo(PRT_DispositivoDTO dispositivoDTO)
        {
            throw new NotImplementedException();
        }

        public override bool enviaTemplate(dynamic usuario, List<dynamic> templates)
        {
            throw new NotImplementedException();
        }

        public override bool enviaUsuario(PRT_PessoaDTO usuario, int numeroRota)
        {
            throw new NotImplementedException();
        }

        public override bool reiniciaEquipamento()
        {
            throw new NotImplementedException();
        }

        public override bool removerDispositivo(PRT_DispositivoDTO dispositivoDTO)
        {
            throw new NotImplementedException();
        }

        public override bool removerFacial(PRT_PessoaDTO usuario)
        {
            throw new NotImplementedException();
        }

        public override bool removerTemplate(dynamic usuario)
        {
            throw new NotImplementedException();
        }

        public override bool removerUsuario(PRT_PessoaDTO usuario)
        {
            throw new NotImplementedException();
        }

        public override List<Facial> retornaFaciais()
        {
            throw new NotImplementedException();
        }

        public override Facial retornaFacialPorId(string id)
        {
            throw new NotImplementedException();
        }

        public override string retornaSerial()
        {
            throw new NotImplementedException();
        }

        public override Tag retornaTagPorId(string id)
        {
            throw new NotImplementedException();
        }

        public override List<Tag> retornaTags()
        {
            throw new NotImplementedException();
        }
        public override List<Template> retornaTemplatePorId(string id)
        {
            throw new NotImplementedException();
        }

        public override List<Template> retornaTemplates()
        {
            throw new NotImplementedException();
        }

        public override List<Usuario> retornaUsuario()
        {
            throw new NotImplementedException();
        }

        public override Usuario retornaUsuarioPorId(string id)
        {
            throw new NotImplementedException();
        }

        public override bool testeConexao()
        {
            throw new NotImplementedException();
        }
    }
}
