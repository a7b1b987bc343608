namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Represents the value of a TTCN-3 record type.
  /// </summary>
  public interface ITciRecordValue: ITciValue
  {
    /// <summary>
    /// Get the value os the named field.
    /// </summary>
    ITciValue GetField(string fieldName);

    /// <summary>
    /// Set the value for the named field. If it doesn't exist,
    /// it is added.
    /// </summary>
    /// <param name="fieldName">The field name</param>
    /// <param name="value">The value to be set</param>
    void SetValue(string fieldName, ITciValue value);

    /// <summary>
    /// Return all field names of the record.
    /// </summary>
    string[] GetFieldNames();

    /// <summary>
    /// Set the field to omitted
    /// </summary>
    /// <param name="fieldName">Field name to be set to omitted</param>
    void SetFieldOmitted(string fieldName);
  }
}
