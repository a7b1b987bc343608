/*
 * Declares a read-only, indexable, enumerable list of port ids; unlike the other lists, it has no
 * add or clear.
 */
using System.Collections;

namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriPortIdList : System.Collections.IEnumerable
  {
    int Size{get;}
    bool IsEmpty{get;}
    ITriPortId this[int index]{get;}
  }
}
