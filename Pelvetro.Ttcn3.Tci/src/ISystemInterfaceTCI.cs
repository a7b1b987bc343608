namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Interface for extending Necessary TRI System Interface methods.
  /// </summary>
  public interface ISystemInterfaceTCI : Tri.ISystemInterface
  {
    /// <summary>
    /// This operation provides access to the TRI internal decoder which can be used by e.g. the CH 
    /// to decode a message. The decoding process uses only the encoded information of the TriMessage.
    /// </summary>
    /// <param name="msg"> The message to be transformed.</param>
    /// <param name="decodingHypothesis">The type to be used for decoding. The decoding hypothesis is needed if alternative types are possible.</param>
    /// <returns>The decoded message.</returns>
    ITciValue InternalDecode(
      Tri.ITriMessageEx msg,
      ITciType decodingHypothesis);

    /// <summary>
    /// This operation provides access to the TRI internal encoder for TriMessageEx values ,
    /// which can be used by e.g. the CH to encode a message. The encoding process only converts the data of 
    /// the message, while delivering the message to its destination remains the responsibility of the executor.
    /// </summary>
    /// <param name="value">The data to be encoded.</param>
    /// <returns>The encoded message.</returns>
    Tri.ITriMessage InternalEncode(ITciValue value);
 }
}
