using AsterNET.Manager;
using AsterNET.Manager.Event;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.Negocios.ServicoEventos;
using Rennerio.View.Processador;
using Rennerio.View.Processador.Conexoes;
using Rennerio.WindowsForms.Forms.Processador.AtendimentoTelefone;
using System.Net.Sockets;
using System.Security.Cryptography;
using static System.Net.Mime.MediaTypeNames;

namespace Rennerio.WindowsForms.Processador.Conexoes
{
    public class csConexaoIntelbrasFacial
    {
        public csConexaoIntelbrasFacial()
        {
            
        }
    }
}
