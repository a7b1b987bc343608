/*
 * Extends the message with a bit position and a setter that also takes a starting bit offset.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriMessageEx : ITriMessage
  {
    int BitPosition { get; set; }
    void SetEncodedMessage(byte[] data, int numberOfBits, int nBitOffset);
  }
}
