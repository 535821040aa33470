/*
 * Fills the static fields of a type, found by metadata token in this assembly's manifest module,
 * with delegates to methods that are also found by token.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace ProxyRuntime
{
 internal class DelegateResolver
 {
  internal delegate void ObjectAction(object o);
 
  internal static Module module;
 
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void ResolveDelegateFields(int typemdt)
  {
   Type type = module.ResolveType(33554432 + typemdt);
   FieldInfo[] fields = type.GetFields();
   foreach (FieldInfo fieldInfo in fields)
   {
    // Each field's own token plus a fixed offset gives the token of its target method, and the
    // resolved type itself is passed to CreateDelegate as the delegate type.
    MethodInfo method = (MethodInfo)module.ResolveMethod(fieldInfo.MetadataToken + 100663296);
    fieldInfo.SetValue(null,Delegate.CreateDelegate(type,method));
   }
  }
  
  [MethodImpl(MethodImplOptions.NoInlining)]
  public DelegateResolver()
  {
  }
  
  [MethodImpl(MethodImplOptions.NoInlining)]
  static DelegateResolver()
  {
   module = typeof(DelegateResolver).Assembly.ManifestModule;
  }
 }
}
