/*
 * Declares a component identity made of an id string, a name, a qualified type name and equality.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriComponentId
  {
    string ComponentId{get;}
    string ComponentName{get;}
    IQualifiedName ComponentTypeName{get;}
    bool Equals(ITriComponentId comp);
  }
}
