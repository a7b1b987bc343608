namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// TCI-CD Provided operation
  /// CD service provides methods to encode and decode data values
  /// </summary>
  public interface ITciCDProvided
  {
    /// <summary>
    /// TCI-CD Decode operation that decides the received message.
    /// The CD shall decode data and build TCI values which are then returned.
    /// </summary>
    /// <param name="message">TRI message that need to be decoded</param>
    /// <param name="decodingHypothesis">The decoding hypothesis which provides a type 
    /// that shall be used for decoding.</param>
    /// <returns>Decoded message as TCI value</returns>
    ITciValue Decode(Tri.ITriMessage message, ITciType decodingHypothesis);

    /// <summary>
    /// TCI-CD Encode operation that encodes a value.
    /// It contains the needed test data value.
    /// </summary>
    /// <param name="value">The TCI value to be encoded</param>
    /// <returns>Encoded TRI message</returns>
    Tri.ITriMessage Encode(ITciValue value);
  }
}
