namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Behaviour identifier
  /// </summary>
  public interface ITciBehaviourId: Tri.IQualifiedName
  {
  }
}
