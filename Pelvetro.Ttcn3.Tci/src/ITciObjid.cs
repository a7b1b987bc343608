/*
 * Object identifier as an enumerable, indexable sequence of elements, each pairing ASCII text with
 * a number.
 */
using System.Collections;

namespace Pelvetro.Ttcn3.Tci
{
  public interface ITciObjid: IEnumerable
  {
    int Size {get; }
    void AddObjElement(string elementAsAscii,ushort elementAsNumber);
    ITciObjidElement this[int index] {get; }
  }
}
