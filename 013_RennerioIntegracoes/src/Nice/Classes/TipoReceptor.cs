namespace Rennerio.Integracoes.Nice.Classes
{
	/// <summary>
	/// Values are fixed and not consecutive; 4 and 5 are unused.
	/// </summary>
	public enum TipoReceptor
	{
		TX = 1,
		TA = 2,
		CTW = 3,
		TP = 6,
		NA = 7,
	}
}
