/*
 * A mutable record for one library phrase: a key, a value and an integer GroupID. The accessors do
 * no checks, so nothing here confirms that a group with that number exists.
 */
using System.Runtime.CompilerServices;

namespace LanteNix.SQLHelper.Entry
{
 public class PhraseEntry
 {
  private int _id;
 
  private string _phraseKey;
 
  private string _phraseValue;
 
  private int _groupID;
 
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
 
  public string PhraseKey
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _phraseKey;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _phraseKey = value;
   }
  }
 
  public string PhraseValue
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _phraseValue;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _phraseValue = value;
   }
  }
 
  public int GroupID
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _groupID;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _groupID = value;
   }
  }
 
  /// <summary>
  /// A new entry has Id and GroupID 0, and a null key and value, until they are set.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public PhraseEntry()
  {
  }
 }
}
