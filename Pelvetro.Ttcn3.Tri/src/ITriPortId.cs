/*
 * Declares a port identity: its name, its owning component, its type name, and an array flag with
 * an index.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriPortId
  {
    string PortName{get;}
    ITriComponentId Component{get;}
    bool IsArray{get;}
    int PortIndex{get;}
    IQualifiedName PortTypeName{get;}
  }
}
