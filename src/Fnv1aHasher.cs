internal sealed class Fnv1aHasher
{
    internal static uint ComputeStringHash(string s)
    {
        uint num = default(uint);
        // Null gives 0 and empty gives the seed; each whole char is mixed.
        if (s != null)
        {
            num = 2166136261u;
            for (int num2 = 0; num2 < s.Length; num2++)
            {
                num = (s[num2] ^ num) * 16777619u;
            }
        }
        return num;
    }
}
