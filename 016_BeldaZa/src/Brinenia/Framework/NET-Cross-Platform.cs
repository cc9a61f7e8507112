/*
 * Gathers reflection and compression helpers: base64 string wrappers over byte-array compression,
 * a lookup of a type by name that searches beyond the calling assembly, and member lookups that
 * can climb the base-type chain. GetPropertyOrField joins the property and field lookups and wraps
 * whichever it finds in PropertyOrFieldInfo, so callers read and write either kind of member
 * through one API. The IncludeInherited flag chooses between members declared on the type alone
 * and members of the type plus every base type.
 */
#define DEV

using System.Reflection;
using System.IO.IsolatedStorage;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Collections.Concurrent;

using Brinenia.Framework.My.Foundation;

using System.Runtime.CompilerServices;


namespace Brinenia.Framework
{
    #region StringExtensions
    static class StringExtensions
    {
        /// <summary>
        /// Expects base64 text; the decoded bytes go through the byte-array Compress extension, and
        /// malformed base64 makes Convert throw FormatException.
        /// </summary>
        public static void Compress(this string text, out byte[] compressedData)
        {
            Convert.FromBase64String(text).Compress(out compressedData);
        }
        
        /// <summary>
        /// Base64 in, base64 out: decodes the text, compresses the bytes, and encodes the
        /// compressed bytes back to base64.
        /// </summary>
        public static void Compress(this string text, out string compressedText)
        {
            byte[] compressedData;
            text.Compress(out compressedData);
            compressedText = Convert.ToBase64String(compressedData);
        }
        
        /// <summary>
        /// Reverse path: the base64 text is decoded to bytes and passed to the byte-array
        /// Decompress extension.
        /// </summary>
        public static void Decompress(this string compressedText, out byte[] data)
        {
            Convert.FromBase64String(compressedText).Decompress(out data);
        }
    }
    #endregion
    
    
    #region TypeEx
    [Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    static class TypeEx
    {
        /// <summary>
        /// Tries three places in turn and returns null if all of them fail: Type.GetType, then
        /// every assembly already loaded in the current domain, then assemblies named after ever
        /// shorter dot-prefixes of the type name.
        /// </summary>
        public static Type FindType(string TypeName)
        {
            Type Type = Type.GetType(TypeName);
            if (Type != null) return Type;

            foreach (var Assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type = Assembly.GetType(TypeName);
                if (Type != null) return Type;
            }

            {
                // For A.B.C the loop tries to load assemblies A.B and then A; a name with no dot
                // skips this stage, and load failures are swallowed so that the next shorter
                // prefix is still tried.
                var AssemblyName = TypeName;
                while (true)
                {
                    var LastIndexOf = AssemblyName.LastIndexOf('.');
                    if (LastIndexOf == -1) break;
                    AssemblyName = AssemblyName.Remove(LastIndexOf);
                    try
                    {
                        Assembly Assembly = Assembly.Load(new AssemblyName(AssemblyName));
                        if (Assembly == null) continue;
                        Type = Assembly.GetType(TypeName);
                        if (Type != null) return Type;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return null;
        }
    }
    #endregion
    
    #region PropertyOrFieldInfo
    /// <summary>
    /// Common read/write view over either a field or a property, so reflection callers need not
    /// branch on the member kind.
    /// </summary>
    [Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    abstract class PropertyOrFieldInfo
    {
        public abstract Type PropertyOrFieldType { get; }
        
        public abstract bool IsWritable { get; }
        
        public abstract object GetValue(object obj);
        
        public abstract void SetValue(object obj, object value);
    }

    [Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    class FieldInfoImp : PropertyOrFieldInfo
    {
        private FieldInfo FieldInfo;
        
        public override Type PropertyOrFieldType { get { return this.FieldInfo.FieldType; } }
        
        /// <summary>
        /// Readonly fields report false; writes otherwise go straight to FieldInfo.SetValue.
        /// </summary>
        public override bool IsWritable { get { return !this.FieldInfo.IsInitOnly; } }
        
        public FieldInfoImp(FieldInfo FieldInfo)
        {
            this.FieldInfo = FieldInfo;
        }
        
        public override object GetValue(object obj)
        {
            return this.FieldInfo.GetValue(obj);
        }
        
        public override void SetValue(object obj, object value)
        {
            this.FieldInfo.SetValue(obj, value);
        }
    }
    
    [Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    class PropertyInfoImp : PropertyOrFieldInfo
    {
        private PropertyInfo PropertyInfo;
        
        public override Type PropertyOrFieldType { get { return this.PropertyInfo.PropertyType; } }
        
        /// <summary>
        /// SetMethod returns the set accessor whether or not it is public, so a property with a
        /// private setter counts as writable.
        /// </summary>
        public override bool IsWritable { get { return this.PropertyInfo.SetMethod != null; } }
        
        public PropertyInfoImp(PropertyInfo PropertyInfo)
        {
            this.PropertyInfo = PropertyInfo;
        }
        
        public override object GetValue(object obj)
        {
            return this.PropertyInfo.GetValue(obj);
        }
        
        public override void SetValue(object obj, object value)
        {
            this.PropertyInfo.SetValue(obj, value);
        }
    }
    #endregion
    
    #region TypeExtensions
    static class TypeExtensions
    {
        /// <summary>
        /// Without inheritance only fields declared on Type itself are found; with it, the walk
        /// stops at the first type in the base chain that declares the name, so a derived
        /// declaration wins over a base one of the same name.
        /// </summary>
        public static FieldInfo GetField(this Type Type, string Name, bool IncludeInherited)
        {
            var Result = Type.GetTypeInfo().GetDeclaredField(Name);
            if (!IncludeInherited)
            {
                return Result;
            }

            while (Type != null)
            {
                Result = Type.GetTypeInfo().GetDeclaredField(Name);
                if (Result != null) break;
                Type = Type.GetTypeInfo().BaseType;
            }

            return Result;
        }
        
        public static PropertyInfo GetProperty(this Type Type, string Name, bool IncludeInherited)
        {
            var Result = Type.GetTypeInfo().GetDeclaredProperty(Name);
            if (!IncludeInherited)
            {
                return Result;
            }

            while (Type != null)
            {
                Result = Type.GetTypeInfo().GetDeclaredProperty(Name);
                if (Result != null) break;
                Type = Type.GetTypeInfo().BaseType;
            }

            return Result;
        }
        
        /// <summary>
        /// Same walk as GetField; GetDeclaredMethod throws AmbiguousMatchException when a type
        /// declares more than one method of that name.
        /// </summary>
        public static MethodInfo GetMethod(this Type Type, string Name, bool IncludeInherited)
        {
            var TypeInfo = Type.GetTypeInfo();
            var Result = TypeInfo.GetDeclaredMethod(Name);
            if (!IncludeInherited)
            {
                return Result;
            }

            while (Type != null)
            {
                TypeInfo = Type.GetTypeInfo();
                Result = TypeInfo.GetDeclaredMethod(Name);
                if (Result != null) break;
                Type = TypeInfo.BaseType;
            }

            return Result;
        }
        
        /// <summary>
        /// The inherited list runs from Type's own fields down to those of its furthest base type,
        /// including the non-public fields each type declares.
        /// </summary>
        public static FieldInfo[] GetFields(this Type Type, bool IncludeInherited)
        {
            if (!IncludeInherited)
            {
                return Type.GetTypeInfo().DeclaredFields.ToArray();
            }
            else
            {
                var List = new List<FieldInfo>();
                Type._GetFields(List);
                return List.ToArray();
            }
        }
        
        public static PropertyInfo[] GetProperties(this Type Type, bool IncludeInherited)
        {
            if (!IncludeInherited)
            {
                return Type.GetTypeInfo().DeclaredProperties.ToArray();
            }
            else
            {
                var List = new List<PropertyInfo>();
                Type._GetProperties(List);
                return List.ToArray();
            }
        }
        
        private static void _GetFields(this Type Type, ICollection<FieldInfo> Fields)
        {
            foreach (var Item in Type.GetTypeInfo().DeclaredFields)
            {
                // Keeps only members whose declaring type is the type being visited, so each
                // member is collected once, at its own level of the recursion.
                if (Item.DeclaringType == Type)
                {
                    Fields.Add(Item);
                }
            }

            var BaseType = Type.GetTypeInfo().BaseType;
            if (BaseType != null) BaseType._GetFields(Fields);
        }
        
        private static void _GetProperties(this Type Type, ICollection<PropertyInfo> Properties)
        {
            foreach (var Item in Type.GetTypeInfo().DeclaredProperties)
            {
                if (Item.DeclaringType == Type)
                {
                    Properties.Add(Item);
                }
            }

            var BaseType = Type.GetTypeInfo().BaseType;
            if (BaseType != null) BaseType._GetProperties(Properties);
        }
        
        /// <summary>
        /// The property is looked up first, so when a type has both a property and a field of the
        /// same name the property is returned; the result is null when neither exists.
        /// </summary>
        public static PropertyOrFieldInfo GetPropertyOrField(this Type Type, string Name, bool IncludeInherited)
        {
            {
                var PropertyInfo = Type.GetProperty(Name, IncludeInherited);
                if (PropertyInfo != null)
                {
                    return new PropertyInfoImp(PropertyInfo);
                }
            }

            {
                var FieldInfo = Type.GetField(Name, IncludeInherited);
                if (FieldInfo != null)
                {
                    return new FieldInfoImp(FieldInfo);
                }
            }

            return null;
        }
    }
    #endregion
}
