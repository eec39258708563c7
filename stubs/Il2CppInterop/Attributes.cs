/*
 * Stand-in for the attributes of Il2CppInterop that the proxies carry: what the generator found
 * about each native method, and the native name of a renamed type. They change nothing at run time.
 */
using System;

namespace Il2CppInterop.Common.Attributes
{
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
            Count = count;
        }

        public int Count { get; }
    }

    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart { get; set; }
        public int RefRangeEnd { get; set; }
        public int XrefRangeStart { get; set; }
        public int XrefRangeEnd { get; set; }
        public long MetadataInitTokenRva { get; set; }
        public long MetadataInitFlagRva { get; set; }
    }

    public sealed class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName)
        {
            ObfuscatedName = obfuscatedName;
        }

        public string ObfuscatedName { get; }
    }
}

namespace Il2CppInterop.Runtime.Attributes
{
    /// <summary>
    /// Keeps a managed member out of the native runtime's view.
    /// </summary>
    public sealed class HideFromIl2CppAttribute : Attribute
    {
    }
}
