/*
 * TempoSpan has the TimesSpan type nested in UtilControlID, which the static using brings in, not
 * System.TimeSpan.
 */
using static Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IConfigurarTermControlIDView
    {
        TimesSpan TempoSpan { get; set; }
    }
}
