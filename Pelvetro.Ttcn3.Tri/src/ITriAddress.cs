/*
 * Declares an address held as encoded bytes with its own bit count, which are set together, plus
 * equality.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriAddress
  {
    byte[] EncodedAddress{get;set;}
    int NumberOfBits{get;}
    void SetEncodedAddress(byte[] encodedData, int numberOfBits);
    bool Equals(ITriAddress addr);
  }
}
