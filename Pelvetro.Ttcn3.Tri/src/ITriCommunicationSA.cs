/*
 * Declares the operations for reaching the other side of a test run: reset, test case start and
 * end, port mapping and unmapping, message and procedure traffic, informal actions and stream
 * values. Each returns a TriStatus. Sends, calls, replies and raises come in three forms: one
 * address, no address (the BC form) and an address list (the MC form). Each form names the sending
 * component and the port.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriCommunicationSA
  {
    TriStatus TriSAReset();
    /// <summary>
    /// Takes the test case together with the list of ports it uses.
    /// </summary>
    TriStatus TriExecuteTestCase(ITriTestCaseId testCaseId, ITriPortIdList portIdList);
    TriStatus TriMap(ITriPortId compPortId, ITriPortId tsiPortId);
    /// <summary>
    /// Works like TriMap but passes a parameter list along with the port pair; TriUnmapParam
    /// mirrors this for unmapping.
    /// </summary>
    TriStatus TriMapParam(ITriPortId compPortId, ITriPortId tsiPortId, ITriParameterList paramList);
    TriStatus TriUnmap(ITriPortId compPortId, ITriPortId tsiPortId);
    TriStatus TriUnmapParam(ITriPortId compPortId, ITriPortId tsiPortId, ITriParameterList paramList);
    TriStatus TriEndTestCase();
    TriStatus TriSend(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddress address, ITriMessage sentMessage);
    TriStatus TriSendBC(ITriComponentId componentId, ITriPortId tsiPortId, ITriMessage sentMessage);
    TriStatus TriSendMC(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddressList addresses, ITriMessage sentMessage);
    /// <summary>
    /// Procedure calls carry a signature and its parameter list instead of an encoded message.
    /// </summary>
    TriStatus TriCall(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddress sutAddress, ITriSignatureId signatureId, ITriParameterList parameterList);
    TriStatus TriCallBC(ITriComponentId componentId, ITriPortId tsiPortId, ITriSignatureId signatureId, ITriParameterList parameterList);
    TriStatus TriCallMC(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddressList sutAddresses, ITriSignatureId signatureId, ITriParameterList parameterList);
    /// <summary>
    /// Replies add a return value parameter to the signature and parameters of the call.
    /// </summary>
    TriStatus TriReply(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddress sutAddress, ITriSignatureId signatureId, ITriParameterList parameterList, ITriParameter returnValue);
    TriStatus TriReplyBC(ITriComponentId componentId, ITriPortId tsiPortId, ITriSignatureId signatureId, ITriParameterList parameterList, ITriParameter returnValue);
    TriStatus TriReplyMC(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddressList sutAddresses, ITriSignatureId signatureId, ITriParameterList parameterList, ITriParameter returnValue);
    /// <summary>
    /// Raises carry an encoded exception for the signature instead of parameters.
    /// </summary>
    TriStatus TriRaise(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddress sutAddress, ITriSignatureId signatureId, ITriException exc);
    TriStatus TriRaiseBC(ITriComponentId componentId, ITriPortId tsiPortId, ITriSignatureId signatureId, ITriException exc);
    TriStatus TriRaiseMC(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddressList sutAddresses, ITriSignatureId signatureId, ITriException exc);
    TriStatus TriSutActionInformal(string description);
    TriStatus TriStaticMap(ITriPortId compPortId, ITriPortId tsiPortId);
    /// <summary>
    /// Stream set and get both take an ITriMessage, and neither has an out parameter, so a value
    /// that is read can only come back through the settable encoding of the passed message object.
    /// </summary>
    TriStatus TriSetStreamValue(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddress sutAddress, ITriMessage streamValue);
    TriStatus TriGetStreamValue(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddress sutAddress, ITriMessage streamValue);
  }
}
