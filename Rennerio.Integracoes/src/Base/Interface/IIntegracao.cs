using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Integracoes.Base.DTO;

namespace Rennerio.Integracoes.Base.Interface
{
    /// <summary>
    /// Contract every access device integration must implement; methods return false or null
    /// instead of sending device errors to callers.
    /// </summary>
    public interface IIntegracao
    {
        /// <summary>
        /// Aciona a abertura do portão da central com o número da porta
        /// por padrão o acionador é o 1
        /// </summary>
        /// <param name="porta"></param>
        /// <returns></returns>
        bool acionar(int porta, int tempoEspera);
        
        /// <summary>
        /// Envia as configurações de IP e Porta para a central para realizar a integração via API
        /// </summary>
        /// <param name="hostType"></param>
        /// <param name="host"></param>
        /// <param name="porta"></param>
        /// <returns></returns>
        bool enviaConfiguracoes(string hostType, string host, string porta);
        
        /// <summary>
        /// Retorna todos os usuários da central de acordo com os campos do model
        /// </summary>
        /// <returns></returns>
        List<Usuario> retornaUsuario();

        /// <summary>
        /// Retorna o Usuario da central com os campos do model buscando pelo Código de usuario da central
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Usuario retornaUsuarioPorId(string id);
        
        /// <summary>
        /// Envia somente a User para a Central já atualizando se já existir
        /// Para envio de cards e biometrias existe outros metodos onde recebe o usuario como parametro.
        /// Para enviar a biometria deve ser enviado primeira a user.
        /// </summary>
        /// <param name="usuario"></param>
        /// <param name="numeroRota"></param>
        /// <returns></returns>
        bool enviaUsuario(PRT_PessoaDTO usuario, int numeroRota);

        /// <summary>
        /// Removes the person from the device; related tags, templates or faces may need their own
        /// remove calls.
        /// </summary>
        bool removerUsuario(PRT_PessoaDTO usuario);
        
        /// <summary>
        /// Retorna todas as tags da central
        /// </summary>
        /// <returns></returns>
        List<Tag> retornaTags();

        /// <summary>
        /// Looks up one tag by the device's identifier, passed as a string.
        /// </summary>
        Tag retornaTagPorId(string id);
        
        /// <summary>
        /// Registers or removes a device on the controller, as described by the DTO.
        /// </summary>
        bool enviarDispositivo(PRT_DispositivoDTO dispositivoDTO);
        
        bool removerDispositivo(PRT_DispositivoDTO dispositivoDTO);

        List<Template> retornaTemplates();

        List<Template> retornaTemplatePorId(string id);
        
        /// <summary>
        /// The user must already exist on the device, via enviaUsuario, before templates are sent.
        /// </summary>
        bool enviaTemplate(object usuario, List<object> templates);

        bool removerTemplate(object usuario);

        List<Facial> retornaFaciais();
        Facial retornaFacialPorId(string id);
        
        /// <summary>
        /// Face images also need the user to have been sent first.
        /// </summary>
        bool enviaFacial(ADM_ParametroDTO parametro, PRT_PessoaDTO usuario, PRT_ImagemDTO facial);
        
        bool enviaFacial(PRT_PessoaDTO usuario, PRT_ImagemDTO facial);

        bool removerFacial(PRT_PessoaDTO usuario);

        Facial capturaFacial();

        /// <summary>
        /// captureIndex defaults to 1 when called through this interface; calls through the
        /// abstract class must pass it.
        /// </summary>
        Template capturaTemplate(int captureIndex = 1);

        string retornaSerial();
        
        bool reiniciaEquipamento();

        /// <summary>
        /// Sets the device clock, which also affects validity windows checked by the device.
        /// </summary>
        bool enviaDataHora( System.DateTime dateTime);

        /// <summary>
        /// Returns whether the device answers; used before other calls.
        /// </summary>
        bool testeConexao ();
    }
}
