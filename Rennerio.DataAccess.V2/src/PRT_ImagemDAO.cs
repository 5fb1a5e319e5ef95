/*
 * Declares a data access class for PRT_ImagemDTO with only a parameterless constructor.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;

namespace Rennerio.DataAccess.V2
{
    public class PRT_ImagemDAO : DataObject<PRT_ImagemDTO>
    {
		public PRT_ImagemDAO() { }
    }
}
