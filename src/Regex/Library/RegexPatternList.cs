/*
 * Converts a list of regex patterns to and from a Base64 string of BinaryFormatter output.
 * Serialize writes the items as a RegexPattern array. Deserialize reads that array back through a
 * binder that admits only types from RegexPattern's own assembly, or plain value types from two
 * core framework assemblies. A failure in decoding, binding or reading yields an empty list
 * instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace SyneLia.DataTools.Regex.Library
{
    public class RegexPatternList : List<RegexPattern>
    {
        public String Serialize()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                // The list is written as an array, which is the shape Deserialize casts back to.
                bf.Serialize(ms, this.ToArray());
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static RegexPatternList Deserialize(String source)
        {
            try
            {
                byte[] bytes = Convert.FromBase64String(source);
                using (MemoryStream ms = new MemoryStream(bytes))
                {
                    ms.Position = 0;
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new PatternBinder();
                    // If the stream holds anything other than a RegexPattern array, the cast
                    // yields null and AddRange throws, which the catch turns into an empty list.
                    RegexPattern[] newPatterns = bf.Deserialize(ms) as RegexPattern[];
                    RegexPatternList ret = new RegexPatternList();
                    ret.AddRange(newPatterns);
                    return ret;
                }
            }
            catch
            {
                // This catch covers malformed Base64, binder rejections and formatter errors
                // alike.
                return new RegexPatternList();
            }
        }

        private sealed class PatternBinder : SerializationBinder
        {
            public override Type BindToType(String assemblyName, String typeName)
            {
                // Only the simple assembly name is compared, so the version, culture and key token
                // in the stream are ignored.
                String requested = new AssemblyName(assemblyName).Name;
                Assembly own = typeof(RegexPattern).Assembly;
                Type type = null;

                if (String.Equals(requested, own.GetName().Name, StringComparison.Ordinal))
                {
                    // GetType returns null for an unknown name, which leads to the rejection
                    // below.
                    type = own.GetType(typeName);
                }
                else
                {
                    Assembly[] frameworkAssemblies = new Assembly[] { typeof(Object).Assembly, typeof(Uri).Assembly };
                    foreach (Assembly framework in frameworkAssemblies)
                    {
                        if (!String.Equals(requested, framework.GetName().Name, StringComparison.Ordinal))
                            continue;

                        Type candidate = framework.GetType(typeName);
                        if (candidate != null && IsPlainValue(candidate))
                            type = candidate;
                        break;
                    }
                }

                if (type == null)
                    throw new SerializationException("Type not allowed: " + typeName);

                return type;
            }

            private static bool IsPlainValue(Type type)
            {
                // A one-level array is judged by its element type, so int[] passes, while int[][]
                // and generic collections fail.
                Type element = type.IsArray ? type.GetElementType() : type;
                return element.IsPrimitive
                    || element.IsEnum
                    || element == typeof(String)
                    || element == typeof(Decimal)
                    || element == typeof(DateTime)
                    || element == typeof(TimeSpan)
                    || element == typeof(Guid);
            }
        }
    }
}
