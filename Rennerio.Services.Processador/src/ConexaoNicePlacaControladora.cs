/*
 * Windows service shell. The constructor only runs designer setup, and OnStart and OnStop do
 * nothing, so starting or stopping it has no effect of its own.
 */
using System.Collections.Generic;
using System.ServiceProcess;
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Integracoes.Nice;

namespace Rennerio.Services.Processador
{
  partial class ConexaoNicePlacaControladora : ServiceBase
  {
    private List<ThreadItem> listaConexoes = new List<ThreadItem>();

    public ConexaoNicePlacaControladora()
    {
      InitializeComponent();
      
    }

    protected override void OnStart(string[] args)
    {
    }

    protected override void OnStop()
    {
    }
  }
}
