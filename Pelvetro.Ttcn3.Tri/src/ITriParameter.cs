/*
 * Declares a named parameter with a passing mode and an encoded value held as bytes plus a bit
 * count.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriParameter
  {
    string ParameterName{get;set;}
    TriParameterPassingMode ParameterPassingMode{get;set;}
    byte[] EncodedParameter{get;set;}
    int NumberOfBits{get;}
    void SetEncodedParameter(byte[] encodedData, int numberOfBits);
  }
}
