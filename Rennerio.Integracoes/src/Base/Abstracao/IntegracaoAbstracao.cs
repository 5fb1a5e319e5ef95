/*
 * Declares every IIntegracao member as abstract, so each concrete device integration must
 * implement the whole set. It also adds two public fields, marca and mensagemErro, that callers
 * share with the subclass. Methods that change the device return a bool, and read methods return
 * the shared DTOs Usuario, Tag, Template and Facial.
 */
using System;
using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Integracoes.Base.DTO;
using Rennerio.Integracoes.Base.Interface;

namespace Rennerio.Integracoes.Base.Abstracao
{
    public abstract class IntegracaoAbstracao : IIntegracao
    {
        /// <summary>
        /// Both fields are plain public fields; nothing in this class sets or reads them.
        /// </summary>
        public string marca;
        public string mensagemErro;
        public abstract bool acionar(int porta, int tempoEspera);  
        
        public abstract Facial capturaFacial();

        /// <summary>
        /// Unlike the interface, this declaration gives captureIndex no default, so a call through
        /// an IntegracaoAbstracao reference must pass it, while a call through IIntegracao gets 1.
        /// </summary>
        public abstract Template capturaTemplate(int captureIndex);

        public abstract bool enviaConfiguracoes(string hostType, string host, string porta);

        public abstract bool enviaFacial(ADM_ParametroDTO paramentro, PRT_PessoaDTO usuario, PRT_ImagemDTO facial);
        
        public abstract bool enviaFacial(PRT_PessoaDTO usuario, PRT_ImagemDTO facial);

        public abstract bool enviaTemplate(object usuario, List<object> templates);

        public abstract bool enviaUsuario(PRT_PessoaDTO usuario, int numeroRota);

        public abstract List<Facial> retornaFaciais();

        public abstract Facial retornaFacialPorId(string id);

        public abstract Tag retornaTagPorId(string id);

        public abstract List<Tag> retornaTags();

        public abstract List<Template> retornaTemplatePorId(string id);
        
        public abstract List<Template> retornaTemplates();

        public abstract List<Usuario> retornaUsuario();

        public abstract Usuario retornaUsuarioPorId(string id);
        
        public abstract string retornaSerial();
        
        public abstract bool reiniciaEquipamento();
        
        public abstract bool enviaDataHora(DateTime dateTime);
        
        public abstract bool removerUsuario(PRT_PessoaDTO usuario);
        
        public abstract bool enviarDispositivo(PRT_DispositivoDTO dispositivoDTO);
        
        public abstract bool removerDispositivo(PRT_DispositivoDTO dispositivoDTO);
        
        public abstract bool removerTemplate(object usuario);
        
        public abstract bool removerFacial(PRT_PessoaDTO usuario);
        
        public abstract bool testeConexao ();
    }
}
