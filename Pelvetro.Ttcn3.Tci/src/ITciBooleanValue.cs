using System;

namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Boolean value 
  /// </summary>
  public interface ITciBooleanValue:ITciValue
  {
    /// <summary>
    /// Get or set the boolean value
    /// </summary>
    bool  BooleanValue {get;set;}
  }
}
