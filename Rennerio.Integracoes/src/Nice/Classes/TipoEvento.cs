/*
 * Numbers event types from 0 upward, so DISPOSITIVO_NAO_HABILITADO is 17.
 */
namespace Rennerio.Integracoes.Nice.Classes
{
	public enum TipoEvento
	{
		DISP_ACIONADO,
		PASSAGEM,
		EQUIP_LIGADO,
		DESPERTA_PORTEIRO,
		MUDANCA_PROGRAMACAO_USUARIO,
		ACIONAMENTO_REMOTO_MODULO,
		ACIONAMENTO_REMOTO_PC,
		ATUALIZACAO,
		TENTATIVA_CLONAGEM,
		PANICO,
		SDCARD_REMOVIDO,
		RESTORE_EFETUADO,
		EVENTO_RECEPTOR,
		BACKUP_AUTOMATICO_EFETUADO,
		BACKUP_MANUAL_EFETUADO,
		PORTEIRO_ELETONICO,
		DUPLA_PASSAGEM,
		DISPOSITIVO_NAO_HABILITADO,
		/// <summary>
		/// Pinned to 19, so no member takes 18, and the next two are 20 and 21.
		/// </summary>
		ALARME_ENTRADA_DIGITAL = 19,
		RESET_POR_WATCHDOG,
		ATUALIZACAO_ASSINCRONA,
	}
}
