namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Module identifier
  /// </summary>
  public interface ITciModuleId: Tri.IQualifiedName
  {
  }
}
