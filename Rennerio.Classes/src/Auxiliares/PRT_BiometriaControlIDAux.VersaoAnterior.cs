/*
 * Data holder naming an item and its total, normal and panic biometric counts, all set by one
 * constructor.
 */
namespace Rennerio.Classes.Auxiliares
{
  public class PRT_BiometriaControlIDAux
  {
    /// <summary>
    /// Nothing checks that normal plus panic equals the total.
    /// </summary>
    public PRT_BiometriaControlIDAux(string name, int qtdBiometrias, int qtdBioNormal, int qtdBioPanico)
    {
      this.name = name;
      this.qtdBiometrias = qtdBiometrias;
      this.qtdBioNormal = qtdBioNormal;
      this.qtdBioPanico = qtdBioPanico;
    }

    public string name { get; set; }
    public int qtdBiometrias { get; set; }
    public int qtdBioNormal { get; set; }
    public int qtdBioPanico { get; set; }
  }
}
