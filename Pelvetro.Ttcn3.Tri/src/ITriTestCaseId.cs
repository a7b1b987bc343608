namespace Pelvetro.Ttcn3.Tri
{
  /// <summary>
  /// A test case, named by its module and base name.
  /// </summary>
  public interface ITriTestCaseId : IQualifiedName
  {
  }
}
