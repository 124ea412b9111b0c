/*
 * Builds a string by XOR-ing each character with the key's low 16 bits, but only when called from
 * inside this same assembly.
 */
using System.Reflection;
using System.Text;

internal class TextCipher
{
    public static string Decode(string text, int key)
    {
        // Callers from any other assembly get null rather than decoded text.
        if (Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            for (int index = 0; index < text.Length; index++)
            {
                stringBuilder.Append((char)(text[index] ^ key));
            }
            return stringBuilder.ToString();
        }
        return null;
    }
}
