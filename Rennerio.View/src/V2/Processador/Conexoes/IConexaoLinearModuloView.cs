/*
 * Connection-state contract whose members are all read-write: a TcpClient, a
 * System.Threading.Timer, a Conectado flag, the last message time and the guarita module DTO.
 */
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;

namespace Rennerio.View.V2.Processador.Conexoes
{
    public interface IConexaoLinearModuloView
    {
        TcpClient TCPConexao { get; set; }

        Timer TimerConexao { get; set; }

        bool Conectado { get; set; }

        DateTime UltimaMensagem { get; set; }

        PRO_ModuloGuaritaDTO PlacaGuarita { get; set; }
        /// <summary>
        /// Unlike most list members in these views, the receptor list has a getter, so it can be
        /// read back as well as replaced.
        /// </summary>
        List<PRO_GuaritaReceptorDTO> ListaReceptores { get; set; }
    }
}
