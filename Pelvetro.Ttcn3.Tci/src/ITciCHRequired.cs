using Pelvetro.Ttcn3.Tri;

namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// TCI-CH required interface
  /// CH requires to handover messages to TM for sending and to CD for
  /// encoding/decoding.
  /// </summary>
  public interface ITciCHRequired
  {
      #region Messages between TCI and TRI

      /// <summary>
      /// Procedure for enqueing messages from TCI to TRI component handling
      /// </summary>
      /// <param name="sender">Sender message port</param>
      /// <param name="receiver">Message destinations(s)</param>
      /// <param name="receivedMessage">Received message</param>
      void TciEnqueueMsgConnected(
      ITriPortId sender,
      ITriComponentId receiver,
      ITciValue  receivedMessage);

      /// <summary>
      /// Procedure for calling messages from TCI to TRI component handling
      /// </summary>
      /// <param name="sender">Sender message port</param>
      /// <param name="receiver">Message destinations(s)</param>
      /// <param name="signature">Procedure signature</param>
      /// <param name="parameterList">Procedure parameters</param>
      void TciEnqueueCallConnected(
      ITriPortId sender,
      ITriComponentId receiver,
      ITriSignatureId signature,
      ITciParameterList parameterList);

      /// <summary>
      /// Procedure for replying to messages from TCI to TRI component handling
      /// </summary>
      /// <param name="sender">Sender message port</param>
      /// <param name="receiver">Message destinations(s)</param>
      /// <param name="signature">Procedure signature</param>
      /// <param name="parameterList">Procedure parameters</param>
      /// <param name="returnValue">Procedure return value</param>
      void TciEnqueueReplyConnected(
      ITriPortId sender,
      ITriComponentId receiver,
      ITriSignatureId signature,
      ITciParameterList parameterList,
      ITciValue returnValue);

      /// <summary>
      /// Procedure for raising exceptions from TCI to TRI component handling
      /// </summary>
      /// <param name="sender">Sender message port</param>
      /// <param name="receiver">Message destinations(s)</param>
      /// <param name="signature">Procedure signature</param>
      /// <param name="except">Thrown exception</param>
      void TciEnqueueRaiseConnected(
      ITriPortId sender,
      ITriComponentId receiver,
      ITriSignatureId signature,
      ITciValue except);

      #endregion

      #region Messages between TRI and TCI

      /// <summary>
      /// TCI TciCreateTestComponent procedure
      /// </summary>
      /// <param name="kind">N/U</param>
      /// <param name="componentType">Component type</param>
      /// <param name="name">Component name</param>
      /// <param name="hostId">Host pointer</param>
      ITriComponentId TciCreateTestComponent(
        int kind, 
        ITciType componentType,           
        string name,
        ITciValue hostId  
        );

      /// <summary>
      /// TCI TciStartTestComponent procedure
      /// </summary>
      /// <param name="comp">Component reference</param>
      /// <param name="behavior">Behavior name</param>
      /// <param name="parameterList">Behavior parameters</param>
      void TciStartTestComponent(
      ITriComponentId comp,
      ITciBehaviourId behavior,
      ITciParameterList parameterList);

      /// <summary>
      /// tci Stop test component procedure
      /// </summary>
      /// <param name="comp">Component reference</param>
      void TciStopTestComponent(
        ITriComponentId comp
        );

      /// <summary>
      /// Test port Connect procedure
      /// </summary>
      /// <param name="fromPort">Source point number</param>
      /// <param name="toPort">Destination point number</param>
      void TciConnect(
      ITriPortId fromPort,
      ITriPortId toPort);

      /// <summary>
      /// Test port Disconnect procedure
      /// </summary>
      /// <param name="fromPort">Source point number</param>
      /// <param name="toPort">Destination point number</param>
      void TciDisconnect(
      ITriPortId fromPort,
      ITriPortId toPort);

      /// <summary>
      /// Terminate component procedure
      /// </summary>
      /// <param name="comp">Component reference</param>
      /// <param name="verdict">The verdict, which is conveyed to a waiting test component.</param>
      void TciTestComponentTerminated(
        ITriComponentId comp,
        ITciVerdictValue verdict);

      /// <summary>
      /// Test component running procedure
      /// </summary>
      /// <param name="comp">Component pointer</param>
      bool TciTestComponentRunning(
        ITriComponentId comp);
      #endregion

      #region Additional method in contrast to PELVETRO methods

      /// <summary>
      /// TCA TciTestComponentDone procedure
      /// </summary>
      /// <param name="comp">Component pointer</param>
      bool TciTestComponentDone(
        ITriComponentId comp);

  
      /// <summary>
      /// TCA GmtMC procedure
      /// </summary>
      ITriComponentId TciGetMtc();

      /// <summary>
      /// Test port Execute test case procedure
      /// </summary>
      /// <param name="testCaseId">Test case identifier procedure</param>
      void TciExecuteTestCase(
        ITciTestCaseId testCaseId, 
        ITriPortIdList tsiPortList
        );

      /// <summary>
      /// TCI TciReset procedure
      /// </summary>
      void TciReset();
      #endregion

      #region Method in PELVETRO section. But also in contrast to PELVETRO methods
      // the requirement TCI-CH:FSF.002 says: "Mapping as required at backplane
      // interface for mapping of internal ports to the respective TSI ports. 
      // Specific mapping to TSI ports is not part of the common interface 
      // and specified in the application interface if required."

      /// <summary>
      /// Map external TSI ports procedure 
      /// </summary>
      /// <param name="fromPort">Source point</param>
      /// <param name="toPort">Destination point</param>
      void TciMap(
      ITriPortId fromPort,
      ITriPortId toPort);

      /// <summary>
      /// Unmap external TSI ports procedure 
      /// </summary>
      /// <param name="fromPort">Source point</param>
      /// <param name="toPort">Destination point</param>
      void TciUnmap(
      ITriPortId fromPort,
      ITriPortId toPort);

      /// <summary>
      /// TCI kill test component procedure 
      /// </summary>
      /// <param name="component">Component reference</param>
      void TciKillTestComponent(
        ITriComponentId component);

      /// <summary>
      /// TCI test component alive procedure 
      /// </summary>
      /// <param name="component">Component reference</param>
      /// <returns>true if the test component is alive, false otherwise</returns>
      bool TciTestComponentAlive(
        ITriComponentId component);

      /// <summary>
      /// TCI test component killed procedure 
      /// </summary>
      /// <param name="component">Component reference</param>
      bool TciTestComponentKilled(
        ITriComponentId component);

      /// <summary>
      /// TCI stream value procedure 
      /// </summary>
      /// <param name="sender">Stream port</param>
      /// <param name="receiver">TSI component</param>
      /// <param name="streamValue">Stream value</param>
      void TciSetStreamValue (
      ITriPortId sender,
      ITriComponentId receiver,
      ITciValue streamValue );

      #endregion
  }
}
