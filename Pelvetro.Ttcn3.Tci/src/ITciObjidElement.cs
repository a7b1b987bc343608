/*
 * One object identifier component, readable and writable as ASCII text or as a ushort number.
 */
namespace Pelvetro.Ttcn3.Tci
{
  public interface ITciObjidElement 
  {
    string ElementAsAscii {get; set;}
    ushort ElementAsNumber {get; set;}
  }
}
