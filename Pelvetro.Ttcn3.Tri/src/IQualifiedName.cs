/*
 * Declares a two-part name, a module name plus a base name, with equality against another name.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface IQualifiedName
  {
    string ModuleName{get;}
    string BaseName{get;}
    bool Equals(IQualifiedName name);
  }
}
