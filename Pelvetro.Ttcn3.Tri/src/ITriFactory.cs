/*
 * Declares creation methods for the value types used in interface calls, so that callers don't
 * name concrete classes. Port id lists are built from a given collection.
 */
namespace Pelvetro.Ttcn3.Tri
{
  using System.Collections.Generic;
  public interface ITriFactory
  {
    ITriMessage CreateMessage();
    ITriAddress CreateAddress();
    ITriException CreateException();
    ITriSignatureId CreateSignatureId();
    ITriParameter CreateParameter();
    ITriParameterList CreateParameterList();
    ITriMessageEx CreateMessageEx();
    ITriPortIdList CreatePortIdList(ICollection<ITriPortId> ports);
  }
}
