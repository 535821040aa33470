/*
 * A mutable record whose seven properties are all strings, Id and MatchType included. Nothing is
 * parsed or checked, so null, empty or non-numeric text is stored exactly as given.
 */
using System;
using System.Runtime.CompilerServices;

namespace LanteNix.SQLHelper.Entry
{
 public class StrateHelper
 {
  private string _id;
 
  private string _user;
 
  /// <summary>
  /// A single string value; this class does not link it to any StrateEntry.
  /// </summary>
  private string _Strate;
 
  private string _group;
 
  private string _type;
 
  private string _status;
 
  /// <summary>
  /// Kept as text, so a caller copying it to or from the int MatchType of StrateEntry or Rules must
  /// convert it and handle text that is not a number.
  /// </summary>
  private string _MatchType;
 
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
 
  public string User
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _user;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _user = value;
   }
  }
 
  public string Strate
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _Strate;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _Strate = value;
   }
  }
 
  public string Group
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _group;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _group = value;
   }
  }
 
  public string Type
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _type;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _type = value;
   }
  }
 
  public string Status
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _status;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _status = value;
   }
  }
 
  public string MatchType
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _MatchType;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _MatchType = value;
   }
  }
 
  [MethodImpl(MethodImplOptions.NoInlining)]
  public StrateHelper()
  {
  }
 }
}
