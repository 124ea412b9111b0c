/*
 * SERT is how the program hides its own strings. By this project's rule nothing is decoded: both
 * forms return their text unchanged. DecryptRSA decrypts stored data for real.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin;

public static class Module1
{
    public static string SERT(string text, int key) => text;

    public static string SERT(this string text) => text;

    public static string DecryptRSA(this string text, string key)
    {
        using (var rsa = new RSACryptoServiceProvider())
        {
            rsa.FromXmlString(key);
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
        }
    }
}
