namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Module parameter identifier
  /// </summary>
  public interface ITciModuleParameterId: Tri.IQualifiedName
  {
  }
}
