/*
 * Connection-state contract with no TcpClient member. It holds a read-write
 * System.Threading.Timer, Conectado flag, last message time and terminal DTO.
 */
using Rennerio.Classes;
using System;
using System.Threading;

namespace Rennerio.View.V2.Processador.Conexoes
{
    public interface IConexaoZKTerminalView
    {
        Timer TimerConexao { get; set; }

        bool Conectado { get; set; }

        DateTime UltimaMensagem { get; set; }

        PRO_TerminalBiometricoDTO Terminal { get; set; }
    }
}
