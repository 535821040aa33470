/*
 * A mutable record for one phrase group: an integer Id, a name and an integer GroupFlg, with no
 * checks in any accessor.
 */
using System.Runtime.CompilerServices;

namespace LanteNix.SQLHelper.Entry
{
 public class PhraseGroup
 {
  private int _id;
 
  private string _groupName;
 
  /// <summary>
  /// An int, so a new group reads 0 here until a caller sets another value; this class gives no
  /// number a meaning.
  /// </summary>
  private int _groupFlg;
 
  public int Id
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _id;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _id = value;
   }
  }
 
  public string GroupName
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _groupName;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _groupName = value;
   }
  }
 
  public int GroupFlg
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _groupFlg;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _groupFlg = value;
   }
  }
 
  [MethodImpl(MethodImplOptions.NoInlining)]
  public PhraseGroup()
  {
  }
 }
}
