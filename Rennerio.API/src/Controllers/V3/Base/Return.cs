namespace Rennerio.API.Controllers.V3.Base
{
    /// <summary>
    /// The JSON body a V3 controller answers with; CustomExceptionFilter sends the error message in it.
    /// </summary>
    public class Return<T>
    {
        public Return(T dados)
        {
            Dados = dados;
        }

        public T Dados { get; set; }
    }
}
