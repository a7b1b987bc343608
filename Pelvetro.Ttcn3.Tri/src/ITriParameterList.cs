/*
 * Declares an indexable, enumerable list of parameters with a size, an emptiness check, clear and
 * append.
 */
using System.Collections;

namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriParameterList : System.Collections.IEnumerable
  {
    int Size{get;}
    bool IsEmpty{get;}
    ITriParameter this[int index]{get;}
    void Clear();
    void Add(ITriParameter parameter);
  }
}
