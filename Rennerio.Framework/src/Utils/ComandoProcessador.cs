/*
 * Plain data holder for a command aimed at a device: a device type text, client and device codes,
 * a command name, and up to five string parameters, all settable with no checks.
 */
namespace Rennerio.Framework.Utils
{
    public class ComandoProcessador
    {
        public string Equipamento { get; set; }
        public int CodigoCliente { get; set; }
        public int CodigoEquipamento { get; set; }
        public string Comando { get; set; }
        public string Parametro1 { get; set; }
        public string Parametro2 { get; set; }
        public string Parametro3 { get; set; }
        public string Parametro4 { get; set; }
        public string Parametro5 { get; set; }
    }
}
