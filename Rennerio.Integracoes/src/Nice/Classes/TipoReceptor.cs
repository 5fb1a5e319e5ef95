namespace Rennerio.Integracoes.Nice.Classes
{
	/// <summary>
	/// Values are the receiver type codes of the board's event frame and are not consecutive; 4
	/// and 5 are unused. A100 (remote control) and BIO (biometrics and password, read on the CT/CTW
	/// receptor; byte 0 carries 5 or 7 for the device type) name codes by what reads them; cartao, qrcode, wiegand and tag, and
	/// the Leitora names, are the same codes under the names the services and screens use.
	/// </summary>
	public enum TipoReceptor
	{
		TX = 1,
		TA = 2,
		CTW = 3,
		BIO = CTW,
		TP = 6,
		NA = 7,
		A100 = TX,
		cartao = TX,
		qrcode = TA,
		wiegand = CTW,
		tag = TP,
		LeitoraTX = TX,
		LeitoraTA = TA,
		LeitoraCTW = CTW,
		LeitoraTP = TP,
	}
}
