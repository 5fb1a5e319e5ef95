namespace Rennerio.API.Classes.Auxiliares
{
    /// <summary>
    /// Wraps one value so that it can be written to the log as a JSON object ({"Valor": ...}).
    /// </summary>
    public class Objeto<T>
    {
        public Objeto(T valor)
        {
            Valor = valor;
        }

        public T Valor { get; set; }
    }
}
