/*
 * Numbers the three ways a parameter is passed: in, inout, out.
 */
namespace Pelvetro.Ttcn3.Tci
{
  public enum TciParameterPassingMode
  {
    TciIn = 0,
    TciInOut = 1,
    TciOut = 2,
  }
}
