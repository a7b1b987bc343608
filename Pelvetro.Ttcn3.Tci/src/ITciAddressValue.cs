using Pelvetro.Ttcn3.Tri;

namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Address value
  /// </summary>
  public interface ITciAddressValue:ITciValue
  {
    /// <summary>
    /// Get or set the address value
    /// </summary>
    ITciValue Address {get;set;}
  }
}
