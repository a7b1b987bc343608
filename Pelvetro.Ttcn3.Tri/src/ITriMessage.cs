/*
 * Declares an encoded message held as raw bytes with a separate bit count, which are set together,
 * plus equality.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriMessage
  {
    byte[] EncodedMessage{get;set;}
    int NumberOfBits{get;}
    void SetEncodedMessage(byte[] encodedData, int numberOfBits);
    bool Equals(ITriMessage msg);
  }
}
