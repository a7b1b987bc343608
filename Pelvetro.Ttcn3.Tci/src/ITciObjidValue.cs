using System;

namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// TCI Objid value
  /// </summary>
  public interface ITciObjidValue : ITciValue
  {
    /// <summary>
    /// Obtain the object identifier value of this object
    /// </summary>
    ITciObjid ObjidValue { get;set;}

    /// <summary>
    /// Generates a new Object Identifier Value with the given Object Identified Value parameter for ASN.1 value 'OBJECT IDENTIFIER' 
    /// </summary>
    /// <returns>The object identifier</returns>
    ITciObjid CreateObjid();
  }
}
