/*
 * A mutable rule record with a string Id, name, key and content, an int MatchType, an on/off flag
 * and a list of contact strings. Unlike the other records here, its Id is a string. Nothing in
 * this class says which MatchType numbers are valid.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace LanteNix.SQLHelper.Entry
{
 public class Rules
 {
  private string _id;
 
  private string _ruleName;
 
  private string _ruleKey;
 
  private string _ruleContent;
 
  private int _matchType;
 
  /// <summary>
  /// Starts null, not empty, so a caller must assign a list before adding to it. The property
  /// returns this same list object, so changes made through ApContacts change the rule itself.
  /// </summary>
  private List< string> _apContacts;
 
  private bool _isStart;
 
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
 
  public string RuleName
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _ruleName;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _ruleName = value;
   }
  }
 
  public string RuleKey
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _ruleKey;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _ruleKey = value;
   }
  }
 
  public string RuleContent
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _ruleContent;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _ruleContent = value;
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
 
  public List< string> ApContacts
  {
   [MethodImpl(MethodImplOptions.NoInlining)]
   get
   {
    return _apContacts;
   }
   [MethodImpl(MethodImplOptions.NoInlining)]
   set
   {
    _apContacts = value;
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
 
  /// <summary>
  /// A new rule is off, with MatchType 0 and every reference null.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public Rules()
  {
  }
 }
}
