/*
 * Defines success and failure codes; OK and FAILED are aliases with the same values.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public enum TriStatus
  {
    TriOk = 0,
    TriError = 1,
    OK = TriOk,
    FAILED = TriError,
  }
}
