using System.ComponentModel;

namespace Rennerio.Integracoes.ControlID.Classes
{
	/// <summary>
	/// Each Description is the endpoint file name appended to the device URL; renaming a
	/// description changes the request path.
	/// </summary>
	public enum EnumComandos
	{
		[Description("create_objects.fcgi")]
        CreateObjects, //Adicionar
        [Description("load_objects.fcgi")]
        LoadObjects, //Listar
        [Description("modify_objects.fcgi")]
        ModifyObjects, //Atualizar
        [Description("destroy_objects.fcgi")]
        DestroyObjects, //Excluir
        [Description("user_set_image.fcgi")]
        UserSerImage, // ENVIA FACE
        [Description("user_get_image_list.fcgi")]
        UserGetImageList, //LISTAR TODAS
        [Description("user_get_image.fcgi")]
        UserGetImage, //DETALHES
        [Description("reboot.fcgi")]
        Reboot, //REINICIA O EQUIPAMENTO
        /// <summary>
        /// Reboots into recovery mode rather than the normal system.
        /// </summary>
        [Description("reboot_recovery.fcgi")]
        RebootRecovery,
        [Description("set_system_time.fcgi")]
        SetSystemTime, //PARA SETAR DATA E HORA  
        [Description("system_information.fcgi")]
        SystemInformation, //EQUIPAMENTO INFORMAÇÃO
        [Description("remote_enroll.fcgi")]
        RemoteEnroll, //PARA UTILIZAR O RELEITOR DA ID
        [Description("reset_to_factory_default.fcgi")]
        ResetToFactoryDefault, //RESET DE FABRICA
        /// <summary>
        /// Deletes stored face images for the ids sent in UserDestroyImageList.
        /// </summary>
        [Description("user_destroy_image.fcgi")] 
        UserDestroyImage,
        [Description("enroller_state.fcgi")]
        EnrollerState // Retorna o estado de uso do leitor de digital remoto
    }
}
