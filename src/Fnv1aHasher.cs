/// <summary>
/// Hashes a string with FNV-1a, XORing each UTF-16 char and then multiplying, wrapping at 32 bits;
/// null gives 0.
/// </summary>
internal sealed class Fnv1aHasher
{
    internal static uint ComputeStringHash(string s)
    {
        uint hash = 0;
        if (s != null)
        {
            hash = 2166136261u;
            for (int i = 0; i < s.Length; i++)
            {
                hash = (s[i] ^ hash) * 16777619u;
            }
        }
        return hash;
    }
}
