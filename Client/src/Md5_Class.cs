/*
 * Turns strings into lowercase hex MD5 hashes and checks a string against such a hash.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Client
{
internal class Md5_Class
{
    //Md5加密
    public static String getMd5Hash(String argInput)
    {
        MD5 md5Hash = MD5.Create();
        // Encoding.Default differs between .NET Framework and .NET Core, so non-ASCII input may
        // hash differently.
        byte[] data = md5Hash.ComputeHash(Encoding.Default.GetBytes(argInput));
        StringBuilder sBuilder = new StringBuilder();
        for (int i = 0; i < data.Length; i++)
        {
            // "x2" gives two lowercase hex digits per byte: 32 characters for MD5's 16 bytes.
            sBuilder.Append(data[i].ToString("x2"));
        }
        return sBuilder.ToString();
    }
    /// <summary>
    /// 验证两个MD5密文
    /// </summary>
    /// <param name="argInput">输入字符串</param>
    /// <param name="argHash">哈希值</param>
    /// <returns>是否一致</returns>
    public static bool verifyMd5Hash(string argInput, string argHash)
    {
       string hashOfInput = getMd5Hash(argInput);
       // Ignoring case lets uppercase hex hashes match.
       StringComparer comparer = StringComparer.OrdinalIgnoreCase;
       if (0 == comparer.Compare(hashOfInput, argHash))
       {
          return true;
       }
       else
       {
          return false;
       }
    }
}
}
