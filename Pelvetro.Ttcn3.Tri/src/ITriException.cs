/*
 * Declares an encoded exception held as bytes plus a bit count, which are set together, with
 * equality.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriException
  {
    byte[] EncodedException{get;set;}
    int NumberOfBits{get;}
    void SetEncodedException(byte[] encodedData, int numberOfBits);
    bool Equals(ITriException exception);
  }
}
