namespace Pelvetro.Ttcn3.Tri
{
  /// <summary>
  /// A procedure signature, named by its module and base name.
  /// </summary>
  public interface ITriSignatureId : IQualifiedName
  {
  }
}
