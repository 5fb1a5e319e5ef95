/*
 * Open or closed status for DVR events; ABERTO is 0, the default value.
 */
namespace Rennerio.Classes.Auxiliares {
  public enum StatusEventoDvrEnum {
    ABERTO,
    FECHADO
  }
}
