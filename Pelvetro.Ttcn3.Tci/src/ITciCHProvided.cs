using System.Collections.Generic;
using Pelvetro.Ttcn3.Tri;

namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// TCI-CH provided interface
  /// CH is providing access to the communication mechanisms between components
  /// and for the control of the execution
  /// </summary>
  public interface ITciCHProvided
  {
    /// <summary>
    /// This procedure conveys information about a message to be sent to a specific receiver.
    /// </summary>
    /// <param name="sender">Identifier of the port used to send the value message.</param>
    /// <param name="receiver">Identifier of the receiving test component.</param>
    /// <param name="sendMessage">The value message to be sent.</param>
    void TciSendConnected(
      ITriPortId sender,
      ITriComponentId receiver,
      ITciValue sendMessage);

    /// <summary>
    /// This procedure conveys information about a broadcast sending operation of a message to all connected test components.
    /// </summary>
    /// <param name="sender">Identifier of the port used to send the value message.</param>
    /// <param name="sendMessage">The value message to be broadcasted.</param>
    void TciSendConnectedBC(
      ITriPortId sender,
      ITciValue sendMessage);

    /// <summary>
    /// This procedure conveys information about a message for multicast sending of a message to several test components.
    /// </summary>
    /// <param name="sender">Identifier of the port used to send the value message.</param>
    /// <param name="receivers">List of the Identifiers of the receiving test component.</param>
    /// <param name="sendMessage">The value message to be sent.</param>
    void TciSendConnectedMC(
      ITriPortId sender,
      ITriComponentIdList receivers,
      ITciValue sendMessage);

    /// <summary>
    /// This procedure conveys information about a procedure-based communication operation initiated by a test component.
    /// </summary>
    /// <param name="sender">Identifier of the port used to place the call.</param>
    /// <param name="receiver">Identifier of the receiving test component.</param>
    /// <param name="signature">Identifier of the signature of the procedure call.</param>
    /// <param name="parameterList">List of transferred parameters in a signature.</param>
    void TciCallConnected(
      ITriPortId sender,
      ITriComponentId receiver,
      ITriSignatureId signature,
      ITciParameterList parameterList);

    /// <summary>
    /// This procedure conveys information about a procedure-based broadcast operation initiated  by a test component.
    /// </summary>
    /// <param name="sender">Identifier of the port used to place the call.</param>
    /// <param name="signature">Identifier of the signature of the procedure call.</param>
    /// <param name="parameterList">List of transferred parameters in a signature.</param>
    void TciCallConnectedBC(
      ITriPortId sender,
      ITriSignatureId signature,
      ITciParameterList parameterList);

    /// <summary>
    /// This procedure conveys information about a procedure-based multicast operation initiated  by a test component.
    /// </summary>
    /// <param name="sender">Identifier of the port used to place the call.</param>
    /// <param name="receivers">List of Identifiers of the receiving test components.</param>
    /// <param name="signature">Identifier of the signature of the procedure call.</param>
    /// <param name="parameterList">List of transferred parameters in a signature.</param>
    void TciCallConnectedMC(
      ITriPortId sender,
      ITriComponentIdList receivers,
      ITriSignatureId signature,
      ITciParameterList parameterList);

    /// <summary>
    /// This procedure conveys information about a procedure-based communication operation initiated by a test component.
    /// </summary>
    /// <param name="sender">Identifier of the port used to reply to a call.</param>
    /// <param name="receiver">Identifier of the receiving test component.</param>
    /// <param name="signature">Identifier of the signature of the procedure call.</param>
    /// <param name="parameterList">List of transferred parameters in the signature.</param>
    /// <param name="returnValue">Value returned as transferred return type - is null for procedures with void return type.</param>
    void TciReplyConnected(
      ITriPortId sender,
      ITriComponentId receiver,
      ITriSignatureId signature,
      ITciParameterList parameterList,
      ITciValue returnValue);

    /// <summary>
    /// This procedure conveys information about a procedure-based communication operation initiated by a test component.
    /// </summary>
    /// <param name="sender">Identifier of the port used to reply to a call.</param>
    /// <param name="signature">Identifier of the signature of the procedure call.</param>
    /// <param name="parameterList">List of transferred parameters in the signature.</param>
    /// <param name="returnValue">Value returned as transferred return type - is null for procedures with void return type.</param>
    void TciReplyConnectedBC(
      ITriPortId sender,
      ITriSignatureId signature,
      ITciParameterList parameterList,
      ITciValue returnValue);

    /// <summary>
    /// This procedure conveys information about a procedure-based communications operation initiated by a test component.
    /// </summary>
    /// <param name="sender">Identifier of the port used to answer.</param>
    /// <param name="receivers">List of Identifiers of the receiving test components.</param>
    /// <param name="signature">Identifier of the signature of the procedure call.</param>
    /// <param name="parameterList">List of transferred parameters in the signature.</param>
    /// <param name="returnValue">Value returned as transferred return type - is null for procedures with void return type.</param>
    void TciReplyConnectedMC(
      ITriPortId sender,
      ITriComponentIdList receivers,
      ITriSignatureId signature,
      ITciParameterList parameterList,
      ITciValue returnValue);

    /// <summary>
    /// This procedure conveys information about a procedure-based communication operation initiated by a test component.
    /// </summary>
    /// <param name="sender">Identifier of the port used to raise exception.</param>
    /// <param name="receiver">Identifier of the receiving test component.</param>
    /// <param name="signature">Identifier of the signature of the procedure call.</param>
    /// <param name="except">The value containing the exception to be transferred in the communication operation.</param>
    void TciRaiseConnected(
      ITriPortId sender,
      ITriComponentId receiver,
      ITriSignatureId signature,
      ITciValue except);

    /// <summary>
    /// This procedure conveys information about a procedure-based broadcast operation initiated  by a test component.
    /// </summary>
    /// <param name="sender">Identifier of the port used to raise exception.</param>
    /// <param name="signature">Identifier of the signature of the procedure call.</param>
    /// <param name="except">The value containing the exception to be transferred in the communication operation.</param>
    void TciRaiseConnectedBC(
      ITriPortId sender,
      ITriSignatureId signature,
      ITciValue except);

    /// <summary>
    /// This procedure conveys information about a procedure-based multicast operation initiated  by a test component.
    /// </summary>
    /// <param name="sender">Identifier of the port used to raise exection.</param>
    /// <param name="receivers">List of Identifiers of the receiving test components.</param>
    /// <param name="signature">Identifier of the signature of the procedure call.</param>
    /// <param name="except">The value containing the exception to be transferred in the communication operation.</param>
    void TciRaiseConnectedMC(
      ITriPortId sender,
      ITriComponentIdList receivers,
      ITriSignatureId signature,
      ITciValue except);

    /// <summary>
    /// This procedure is a request for the execution of the required create operation.
    /// </summary>
    /// <param name="kind">Not used.</param>
    /// <param name="componentType">Identifies the component type of the component to be created.</param>
    /// <param name="name">Name of the created test component as passed via the create operation. The name could be an empty charstring.</param>
    /// <param name="hostId">Null pointer if no explicit address is used; otherwise the specified address value.</param>
    ITriComponentId TciCreateTestComponentReq(
      int kind, 
      ITciType componentType,           
      string name,
      ITciValue hostId  
      );

    /// <summary>
    /// This procedure is a request for the execution of the required start operation.
    /// </summary>
    /// <param name="comp">Identifies the specific test component on which the start operation has to be executed.</param>
    /// <param name="behavior">The method name of the test component to be started.</param>
    /// <param name="parameterList">The parameters for the start operation.</param>
    void TciStartTestComponentReq(
      ITriComponentId comp,
      ITciBehaviourId behavior,
      ITciParameterList parameterList);

    /// <summary>
    /// This procedure is a request for the execution of the required stop operation.
    /// </summary>
    /// <param name="comp">Identifies the specific test component to be stopped.</param>
    void TciStopTestComponentReq(
      ITriComponentId comp
      );

    /// <summary>
    /// This procedure is a request for the execution of the required connect operation.
    /// </summary>
    /// <param name="fromPort">Port of the first test component.</param>
    /// <param name="toPort">Port of the second test component.</param>
    void TciConnectReq(
      ITriPortId fromPort,
      ITriPortId toPort);

    /// <summary>
    /// This procedure is a request for the execution of the required disconnect operation.
    /// </summary>
    /// <param name="fromPort">Port of the first test component.</param>
    /// <param name="toPort">Port of the second test component.</param>
    void TciDisconnectReq(
      ITriPortId fromPort,
      ITriPortId toPort);

    /// <summary>
    /// This procedure is a request for the execution of the required test component termination operation.
    /// </summary>
    /// <param name="comp">Identifies the specific test component on which the termination operation has to be executed.</param>
    /// <param name="verdict">The verdict, which is conveyed to a waiting test component.</param>
    void TciTestComponentTerminatedReq(
      ITriComponentId comp,
      ITciVerdictValue verdict);

    /// <summary>
    /// This procedure is a request for the execution of the required check test component state operation.
    /// </summary>
    /// <param name="comp">Identifies the specific test component whose execution state has to be checked.</param>
    /// <returns>true if test component is running and false if test component is not running.</returns>
    bool TciTestComponentRunningReq(
      ITriComponentId comp);

    /// Additional CH methods in addition to Els Req methods


    /// <summary>
    /// This procedure is a request for the execution of the required mtc operation.
    /// </summary>
    /// <returns>Test component identifier of the component that shall execute the behavior specified in the control part (mtc).</returns>
    ITriComponentId TciGetMtcReq();

    /// <summary>
    /// This procedure is a request for the execution of the required map operation.
    /// </summary>
    /// <param name="fromPort">Port of the mtc/a test component.</param>
    /// <param name="toPort">Port of the system/self test component. </param>
    void TciMapReq(
      ITriPortId fromPort,
      ITriPortId toPort);

    /// <summary>
    /// This procedure is a request for the execution of the required unmap operation.
    /// </summary>
    /// <param name="fromPort">Port of the mtc/a test component.</param>
    /// <param name="toPort">Port of the system/self test component.</param>
    void TciUnmapReq(  
      ITriPortId fromPort,
      ITriPortId toPort);

    /// <summary>
    /// This procedure is a request for the execution of the required execute test case operation.
    /// </summary>
    /// <param name="component">Identifies the main test component.</param>
    /// <param name="tsiPortList">List of identified TSI ports.</param>
    void TciExecuteTestCaseReq (
      ITriComponentId component,
      Tri.ITriPortIdList tsiPortList);

    /// <summary>
    /// This procedure informs the CH that the execution of a test has finished. This may include the need for resetting and 
    /// cleaning up the resources of the test system.
    /// </summary>
    void TciResetReq();

    /// <summary>
    /// This procedure is a request for the execution of the required test component done operation.
    /// </summary>
    /// <param name="component">Test component reference whose execution state has to be checked.</param>
    /// <returns>true if test component has terminated and false in all other cases.</returns>
    bool TciTestComponentDoneReq(
      ITriComponentId component);

    /// <summary>
    /// This procedure is a request for the execution of the required kill test component operation.
    /// </summary>
    /// <param name="component">Identifies the specific test component to be stopped.</param>
    void TciKillTestComponentReq(
      ITriComponentId component);


    /// <summary>
    /// This procedure is a request for the execution of the required check test component alive operation.
    /// </summary>
    /// <param name="component">Identifies the specific test component whose execution state has to be checked.</param>
    /// <returns>Returns true if test component is alive, meaning it is in the state runnning or it has terminated but not yet stopped and 
    /// false in all other cases.</returns>
    bool TciTestComponentAliveReq(
      ITriComponentId component);

    /// <summary>
    /// This procedure is a request for the execution of the required check test component killed operation.
    /// </summary>
    /// <param name="component">Identifies the specific test component whose execution state has to be checked.</param>
    /// <returns>true if test component has stopped and false in all other cases.</returns>
    bool TciTestComponentKilledReq(
      ITriComponentId component);

    /// <summary>
    /// This procedure is a request for the execution of the required stream value send operation
    /// (TCI-CH:FSF.005).
    /// </summary>
    /// <param name="sender">Identifier of the port used to send the stream value message.</param>
    /// <param name="receiver">Identifier of the receiving test component.</param>
    /// <param name="streamValue">Encoded stream data to transfer.</param>
    void TciSetStreamValueReq (
      ITriPortId sender,
      ITriComponentId receiver,
      ITciValue streamValue );

  }
}
