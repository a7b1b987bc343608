/*
 * Lists three ways to pass a parameter, in, in-out and out, numbered 0 to 2.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public enum TriParameterPassingMode
  {
    TriIn = 0,
    TriInOut = 1,
    TriOut = 2,
  }
}
