namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// TCI-CD Required interface.
  /// CD needs the type information
  /// </summary>
  public interface ITciCDRequired
  {
    /// <summary>
    /// Provides access to any type by using its TTCN-3 qualified name.
    /// Useful e.g. for decoding.
    /// </summary>
    /// <param name="typeName">string representation of the type id</param>
    /// <returns>TCI type object</returns>
    ITciType GetTypeForName(string typeName);

    /// <summary>
    /// Provides access to the standard integer type.
    /// Useful e.g. for encoding numbers.
    /// </summary>
    /// <returns>TCI type of integer</returns>
    ITciType GetInteger();

    /// <summary>
    /// Provides access to the standard float type.
    /// Useful e.g. for encoding float numbers.
    /// </summary>
    /// <returns>TCI type of float</returns>
    ITciType GetFloat();

    /// <summary>
    /// Provides access to the standard boolean type.
    /// Useful e.g. for encoding boolean values.
    /// </summary>
    /// <returns>TCI type of boolean</returns>
    ITciType GetBoolean();

    /// <summary>
    /// Provides access to the standard object identifier type.
    /// Useful e.g. for encoding object identifier values.
    /// </summary>
    /// <returns>TCI type of object identifier</returns>
    ITciType GetObjid();

    /// <summary>
    /// Provides access to the standard character string type.
    /// Useful e.g. for encoding character strings.
    /// </summary>
    /// <returns>TCI type of character string</returns>
    ITciType GetCharstring();

    /// <summary>
    /// Provides access to the standard universal character string type.
    /// Useful e.g. for encoding universal character strings.
    /// </summary>
    /// <returns>TCI type of universal character string</returns>
    ITciType GetUniversalCharstring();

    /// <summary>
    /// Provides access to the standard hexadecimal  string type.
    /// Useful e.g. for encoding hexadecimal strings.
    /// </summary>
    /// <returns>TCI type of hexadecimal string</returns>
    ITciType GetHexstring();

    /// <summary>
    /// Provides access to the standard binary string type.
    /// Useful e.g. for encoding binary strings.
    /// </summary>
    /// <returns>TCI type of binary string</returns>
    ITciType GetBitstring();

    /// <summary>
    /// Provides access to the standard octet string type.
    /// Useful e.g. for encoding octet strings.
    /// </summary>
    /// <returns>TCI type of octet string</returns>
    ITciType GetOctetstring();

    /// <summary>
    /// Provides access to the standard verdict string type.
    /// Useful e.g. for encoding verdict strings.
    /// </summary>
    /// <returns>TCI type of verdict string</returns>
    ITciType GetVerdict();

    /// <summary>
    /// Report a fatal error. The CE shall not return from this procedure.
    /// </summary>
    /// <param name="message">Error message</param>
    void TciErrorReq(string message);
  }
}
