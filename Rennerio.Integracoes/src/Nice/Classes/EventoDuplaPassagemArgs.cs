/*
 * Empty subclass of the common event arguments that adds no data.
 */
namespace Rennerio.Integracoes.Nice.Classes
{
    public class EventoDuplaPassagemArgs : EventoAbstrataArgs
    {

    }
}
