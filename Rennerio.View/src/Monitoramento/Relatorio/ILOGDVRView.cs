/*
 * ListaLOGDVR, whose LOG_DVR type comes from Rennerio.Mongo.Classes, and ClientesSimplificado are
 * both write-only lists the view receives.
 */
using Rennerio.Classes;
using Rennerio.Mongo.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Relatorio
{
    public interface ILOGDVRView
    {
        List<LOG_DVR> ListaLOGDVR { set; }
        List<PRT_ClienteSimplificadoDTO> ClientesSimplificado { set; }
    }
}
