using Newtonsoft.Json;

namespace Rennerio.Web.API.Classes.Auxiliares.Google 
{
    /// <summary>
    /// Tempo and Distancia are strings, so they hold display text rather than the numeric value
    /// fields of Distance and Duration.
    /// </summary>
    public class RetornoRota
    {
        public RetornoRota()
        {

        }
        /// <summary>
        /// tempo da rota 
        /// </summary>
        public  string Tempo { get; set; }
        /// <summary>
        /// distância da rota 
        /// </summary>

        public string Distancia { get; set; } 
        /// <summary>
        /// observação de se a rota tem cobrança ou não 
        /// </summary>
        public string Obs { get; set; }
        
    }
}

namespace Rennerio.Web.API.Classes.Auxiliares.Google 
{
    /// <summary>
    /// Lowercase lat and lng match the route response's JSON keys directly. Northeast and Southwest
    /// are the two corners held by Bounds.
    /// </summary>
    public class Northeast // retorno para rota google
    {
        
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
namespace Rennerio.Web.API.Classes.Auxiliares.Google 
{
    public class Southwest // retorno para rota google
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}

namespace Rennerio.Web.API.Classes.Auxiliares.Google
{
    public class Bounds // retorno para rota google
    {
        public Northeast northeast { get; set; }
        public Southwest southwest { get; set; }
    }
}

namespace Rennerio.Web.API.Classes.Auxiliares.Google 
{
    /// <summary>
    /// text is a display string, while value is the number to calculate with. In the route
    /// response, distance values are meters and duration values are seconds.
    /// </summary>
    public class Distance // retorno para rota google
    {
        public string text { get; set; }
        public int value { get; set; }
   
    }
}
namespace Rennerio.Web.API.Classes.Auxiliares.Google 
{
    public class Duration // retorno para rota google
    {
        public string text { get; set; }
        public int value { get; set; }
    }
}

namespace Rennerio.Web.API.Classes.Auxiliares.Google 
{
    public class EndLocation // retorno para rota google
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
namespace Rennerio.Web.API.Classes.Auxiliares.Google
{
    public class StartLocation // retorno para rota google
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}

namespace Rennerio.Web.API.Classes.Auxiliares.Google
{
    /// <summary>
    /// Same shape as Distance, but a separate type. A change to one does not reach the other, so
    /// keep them in step by hand.
    /// </summary>
    public class Distance2 // retorno para rota google
    {
        public string text { get; set; }
        public int value { get; set; }
    }
}

namespace Rennerio.Web.API.Classes.Auxiliares.Google
{
    public class Duration2 // retorno para rota google
    {
        public string text { get; set; }
        public int value { get; set; }
    }
}

namespace Rennerio.Web.API.Classes.Auxiliares.Google
{
    public class EndLocation2 // retorno para rota google
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}

namespace Rennerio.Web.API.Classes.Auxiliares.Google
{
    /// <summary>
    /// points holds an encoded polyline string. It must be decoded before it yields coordinates.
    /// </summary>
    public class Polyline // retorno para rota google
    {
        public string points { get; set; }
    }
}

namespace Rennerio.Web.API.Classes.Auxiliares.Google
{
    public class StartLocation2 // retorno para rota google
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
namespace Rennerio.Web.API.Classes.Auxiliares.Google 
{
    public class OverviewPolyline // retorno para rota google
    {
        public string points { get; set; }
    }
}
