/*
 * Declares a mutable boolean holder, so that a call can hand a flag back through an argument.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriBoolean
  {
    bool BooleanValue{get;set;}
  };
}
