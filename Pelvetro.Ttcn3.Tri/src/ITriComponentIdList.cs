/*
 * Declares an indexable, enumerable list of component ids with a size, an emptiness check, clear
 * and append.
 */
using System.Collections;

namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriComponentIdList : System.Collections.IEnumerable
  {
    int Size{get;}
    bool IsEmpty{get;}
    ITriComponentId this[int index]{get;}
    void Clear();
    void Add(ITriComponentId comp);
  }
}
