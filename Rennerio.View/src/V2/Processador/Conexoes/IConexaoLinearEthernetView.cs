/*
 * Connection-state contract whose members are all read-write: a TcpClient, a
 * System.Threading.Timer, a Conectado flag, the last message time and the placa DTO.
 */
using Rennerio.Classes;
using System;
using System.Net.Sockets;
using System.Threading;

namespace Rennerio.View.V2.Processador.Conexoes
{
    public interface IConexaoLinearEthernetView
    {
        TcpClient TCPConexao { get; set; }

        Timer TimerConexao { get; set; }

        bool Conectado { get; set; }

        DateTime UltimaMensagem { get; set; }

        PRO_PlacaDTO PlacaEthernet { get; set; }
    }
}
