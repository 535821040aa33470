/*
 * A mutable record whose values are all strings except the integer Id. No accessor parses or
 * validates anything, so null or any text is stored exactly as given.
 */
using System;
using System.Runtime.CompilerServices;

namespace LanteNix.SQLHelper.Entry
{
 public class ResHelper
 {
  private int _id;
 
  private string _user;
 
  /// <summary>
  /// A plain string that shares only its name with the Rules class in this namespace; no code here
  /// links the two.
  /// </summary>
  private string _rules;
 
  private string _type;
 
  /// <summary>
  /// A string, so whatever flag value a caller stores is kept verbatim; this class gives it no
  /// meaning.
  /// </summary>
  private string _status;
 
  private string _selectsFri;
 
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
 
  public string Rules
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _rules;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _rules = value;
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
 
  public string SelectsFri
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _selectsFri;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _selectsFri = value;
   }
  }
 
  [MethodImpl(MethodImplOptions.NoInlining)]
  public ResHelper()
  {
  }
 }
}
