using System.Collections.Generic;

namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Record of value 
  /// </summary>
  public interface ITciRecordOfValue: ITciValue, System.Collections.IEnumerable
  {
    /// <summary>
    /// Get or set value on 0 based index position
    /// </summary>
    /// <param name="position">Value position</param>
    /// <returns>TCI value</returns>
    ITciValue this [int position]{ get; set; }


    /// <summary>
    /// Add the passed value to the end of this record of.
    /// As a side effect, the length property of this record of changes
    /// </summary>
    /// <param name="value">TCI value </param>
    void AppendField(ITciValue value);

    /// <summary>
    /// Get the element type
    /// </summary>
    ITciType ElementType{get;}

    /// <summary>
    /// Get or set the length 
    /// </summary>
    int Length { get; set; }

    /// <summary>
    /// Get the index offset
    /// </summary>
    int Offset { get; }
  }
}
