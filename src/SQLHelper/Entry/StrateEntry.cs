/*
 * A mutable strategy record whose Id, name, key and groups are strings, with a bool on/off flag
 * and an int MatchType. The accessors store whatever they are given.
 */
using System.Runtime.CompilerServices;

namespace LanteNix.SQLHelper.Entry
{
 public class StrateEntry
 {
  private string _id;
 
  private string _strateName;
 
  private string _strateKey;
 
  /// <summary>
  /// One string, not a collection; this class neither splits nor joins it.
  /// </summary>
  private string _groups;
 
  private bool _isStart;
 
  /// <summary>
  /// An int here, while StrateHelper keeps a property of the same name as a string, so moving a
  /// value between them needs a conversion.
  /// </summary>
  private int _matchType;
 
  public string Id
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
 
  public string StrateName
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _strateName;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _strateName = value;
   }
  }
 
  public string StrateKey
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _strateKey;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _strateKey = value;
   }
  }
 
  public string Groups
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _groups;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _groups = value;
   }
  }
 
  public bool IsStart
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _isStart;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _isStart = value;
   }
  }
 
  public int MatchType
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _matchType;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _matchType = value;
   }
  }
 
  [MethodImpl(MethodImplOptions.NoInlining)]
  public StrateEntry()
  {
  }
 }
}
