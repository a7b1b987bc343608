namespace Pelvetro.Ttcn3.Tri
{
  /// <summary>
  /// An external function, named by its module and base name.
  /// </summary>
  public interface ITriFunctionId : IQualifiedName
  {
  }
}
