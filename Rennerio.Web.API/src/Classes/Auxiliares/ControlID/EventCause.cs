namespace Rennerio.Web.API.Classes.Auxiliares.ControlID
{
    /// <summary>
    /// Cause of an alarm_logs entry sent by the ControlID terminal. Causes 1 to 5 are the alarm zones;
    /// the values follow the cause numbers the antenna handler of the web API (014) reads: 6 door open,
    /// 7 break-in, 8 panic finger, 9 tamper.
    /// </summary>
    public enum EventCause
    {
        Porta_Aberta = 6,
        Arrombamento = 7,
        Dedo_De_Panico = 8,
        Tamper = 9,
        Panico_2x_Cartao = 10
    }
}
