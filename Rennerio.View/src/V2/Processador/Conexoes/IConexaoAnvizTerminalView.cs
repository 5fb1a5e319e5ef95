/*
 * Connection-state contract whose members are all read-write: a TcpClient, a
 * System.Threading.Timer, a Conectado flag, the last message time and the terminal DTO.
 */
using Rennerio.Classes;
using System;
using System.Net.Sockets;
using System.Threading;

namespace Rennerio.View.V2.Processador.Conexoes
{
    public interface IConexaoAnvizTerminalView
    {
        TcpClient TCPConexao { get; set; }

        Timer TimerConexao { get; set; }

        bool Conectado { get; set; }

        DateTime UltimaMensagem { get; set; }

        PRO_TerminalBiometricoDTO Terminal { get; set; }
    }
}
