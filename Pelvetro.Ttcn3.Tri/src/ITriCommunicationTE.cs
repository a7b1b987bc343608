/*
 * Declares the calls that pass incoming traffic back: a message, a call, a reply or an exception,
 * each with the port, the remote address and the receiving component. It also has an error report
 * that carries only text. None of these returns a status.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriCommunicationTE
  {
    void EnqueueMessage(ITriPortId tsiPortId, ITriAddress sutAddress, ITriComponentId componentId, ITriMessage msg);
    void EnqueueCall(ITriPortId tsiPortId, ITriAddress sutAddress, ITriComponentId componentId, ITriSignatureId signatureId, ITriParameterList parameterList);
    void EnqueueReply(ITriPortId tsiPortId, ITriAddress sutAddress, ITriComponentId componentId, ITriSignatureId signatureId, ITriParameterList parameterList, ITriParameter returnValue);
    void EnqueueException(ITriPortId tsiPortId, ITriAddress sutAddress, ITriComponentId componentId, ITriSignatureId signatureId, ITriException exc);
    void TriSAErrorReq(string message);
  }
}
