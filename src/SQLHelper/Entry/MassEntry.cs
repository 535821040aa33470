/*
 * A mutable record for one scheduled bulk message, with one property per stored value and no logic
 * of its own. Every accessor is marked NoInlining, so each read or write is a real method call. No
 * setter checks its input, so nulls, empty strings and text in any format pass straight through.
 * Apart from Id and RecType every value is a string, so whatever parses, compares or validates
 * them lives in the code that fills or reads an entry.
 */
using System;
using System.Runtime.CompilerServices;

namespace LanteNix.SQLHelper.Entry
{
 public class MassEntry
 {
  private int _id;
 
  private string _user;
 
  private string _timeing;
 
  private string _createtime;
 
  private string _massReType;
 
  /// <summary>
  /// A single string: this class neither splits nor counts what it contains.
  /// </summary>
  private string _massreceivers;
 
  private string _masscontent;
 
  private string _masstype;
 
  /// <summary>
  /// The only int besides Id. The constructor sets it to 0, which an unset int field would hold
  /// anyway, so a new entry reports RecType 0 until a caller changes it.
  /// </summary>
  private int recType;
 
  private string _massmediaid;
 
  /// <summary>
  /// Kept as text like the other scheduling values, and never read inside this class, so its format
  /// is set entirely by the callers.
  /// </summary>
  private string _TimeSpan;
 
  /// <summary>
  /// A string, not a bool, so whatever value a caller stores is kept as given.
  /// </summary>
  private string _sendFlg;
 
  /// <summary>
  /// DateStart, DateEnd, TimeStart, TimeEnd and TimeWeek are independent strings: nothing here
  /// relates them to each other or puts them in order.
  /// </summary>
  private string _DateStart;
 
  private string _DateEnd;
 
  private string _TimeStart;
 
  private string _TimeEnd;
 
  private string _TimeWeek;
 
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
 
  public string Timeing
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _timeing;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _timeing = value;
   }
  }
 
  public string Createtime
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _createtime;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _createtime = value;
   }
  }
 
  public string MassReType
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _massReType;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _massReType = value;
   }
  }
 
  public string Massreceivers
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _massreceivers;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _massreceivers = value;
   }
  }
 
  public string Masscontent
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _masscontent;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _masscontent = value;
   }
  }
 
  public string Masstype
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _masstype;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _masstype = value;
   }
  }
 
  public int RecType
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return recType;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    recType = value;
   }
  }
 
  public string Massmediaid
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _massmediaid;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _massmediaid = value;
   }
  }
 
  public string TimeSpan
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _TimeSpan;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _TimeSpan = value;
   }
  }
 
  public string SendFlg
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _sendFlg;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _sendFlg = value;
   }
  }
 
  public string DateStart
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _DateStart;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _DateStart = value;
   }
  }
 
  public string DateEnd
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _DateEnd;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _DateEnd = value;
   }
  }
 
  public string TimeStart
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _TimeStart;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _TimeStart = value;
   }
  }
 
  public string TimeEnd
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _TimeEnd;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _TimeEnd = value;
   }
  }
 
  public string TimeWeek
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _TimeWeek;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _TimeWeek = value;
   }
  }
 
  /// <summary>
  /// Leaves every string property null; only recType is assigned.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public MassEntry()
  {
   recType = 0;
  }
 }
}
