namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Test case identifier
  /// </summary>
  public interface ITciTestCaseId: Tri.IQualifiedName
  {
  }
}
