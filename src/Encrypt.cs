/*
 * Converts strings to digests or encodings that SLua can expose to Lua; each static method UTF-8
 * encodes its input, then returns hex of an MD5 or SHA-256 hash, Base64 of a SHA-256 hash, or
 * Base64 of the bytes themselves.
 */
using System.Security.Cryptography;
using System.Text;
using SLua;

/// <summary>
/// Custom package
/// 自定義工具包
/// </summary>
[CustomLuaClass]
public class Encrypt
{
    /// <summary>
    /// MD5-Encrypt
    /// MD5-加密
    /// </summary>
    public static string MD5Encrypt(string strText)
    {
        MD5CryptoServiceProvider get_md5 = new MD5CryptoServiceProvider();

        // Lowercasing first makes "ABC" and "abc" hash alike; a null input throws here.
        byte[] src_bytes = Encoding.UTF8.GetBytes(strText.ToLower());
        // 计算指定数组的哈希值
        byte[] hash_bytes = get_md5.ComputeHash(src_bytes);

        StringBuilder stringBuilder = new StringBuilder();
        // The 16 digest bytes become two hex digits each, so 0x0A gives "0a" and the result has 32
        // characters.
        foreach (byte num in hash_bytes)
        {
            // 指定格式说明符「x」，将每个字节转换为其小写的十六进制等效项
            stringBuilder.Append(num.ToString("x2").ToLower());
        }
        return stringBuilder.ToString();
    }
    
    /// <summary>
    /// SHA-256 加密
    /// </summary>
    public static string SHA256Encrypt(string strText)
    {
        // Unlike MD5Encrypt, case is kept.
        byte[] src_bytes = Encoding.UTF8.GetBytes(strText);
        SHA256 get_sha256 = new SHA256Managed();
        byte[] SHA256Data = get_sha256.ComputeHash(src_bytes);
        get_sha256.Clear();
        StringBuilder Result = new StringBuilder();
        // The 32 digest bytes give 64 hex characters.
        for (int i = 0; i < SHA256Data.Length; i++)
        {
            Result.Append(SHA256Data[i].ToString("x2"));
        }
        return Result.ToString();       
    }

    //fb 登入需要使用另外一個編碼 官方文件又很少提到
    public static string SHA256EncryptFb(string strText)
    {
        byte[] src_bytes = Encoding.UTF8.GetBytes(strText);
        SHA256 get_sha256 = new SHA256Managed();
        byte[] SHA256Data = get_sha256.ComputeHash(src_bytes);

        // Base64 of 32 bytes gives 44 characters ending in one '='.
        return System.Convert.ToBase64String(SHA256Data);
    }

    /// <summary>
    /// Base64转码
    /// </summary>
    public static string Base64String(string strText)
    {
        byte[] src_bytes = Encoding.UTF8.GetBytes(strText);
        // For example, "abc" becomes "YWJj".
        return System.Convert.ToBase64String(src_bytes);
    }
}
