/*
 * EventoAtual and Captura are both write-only, so the caller pushes them into the view and reads
 * nothing back.
 */
using Rennerio.Classes;
using System;

namespace Rennerio.View.Monitoramento.Movimentacoes
{
    public interface IPorteiroView
    {
        EventoPorteiro EventoAtual { set; }
        String Captura { set; }
        
    }
}
