/*
 * Wraps an array of Card under the JSON key cards; it stays null until set.
 */
namespace Rennerio.Integracoes.ControlID.Classes
{
    public class Cards
    {
        public Card[] cards { get; set; }

        public Cards()
        {

        }
    }
}
