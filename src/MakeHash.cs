/*
 * Static helpers that encode a string as UTF-8 and return an HMAC-SHA1 keyed with g_strKeyData, a
 * plain SHA-1 digest, or a Base64 string.
 */
using System;
using System.Text;
using System.Security.Cryptography;

class MakeHash
{
    protected static string g_strKeyData = "HMAC_KEY_PLACEHOLDER";

    public MakeHash()
    {


    }
    public static string GetHMASHA1(string strTarget)
    {
        byte[] binTargetData;
        byte[] binKeyData;
        HMACSHA1 c;

        binTargetData = System.Text.Encoding.UTF8.GetBytes(strTarget);
        binKeyData = System.Text.Encoding.UTF8.GetBytes(g_strKeyData);
        c = new HMACSHA1(binKeyData);
        byte[] hashCode = c.ComputeHash(binTargetData);

        // BitConverter writes uppercase byte pairs joined by dashes; lowercasing and removing the
        // dashes leaves 40 hex characters for the 20-byte result.
        return BitConverter.ToString(hashCode).ToLower().Replace("-", "");
    }

    public static string GetSHA1(string strTarget)
    {
        byte[] binTargetData;
        byte[] hashCode;



        binTargetData = System.Text.Encoding.UTF8.GetBytes(strTarget);

        using (var c = new SHA1Managed())
        {
            hashCode = c.ComputeHash(binTargetData);
        }


        // Same lowercase hex format as GetHMASHA1, but the digest uses no key.
        return BitConverter.ToString(hashCode).ToLower().Replace("-", "");

    }

    public static string GetBase64(string strData)
    {

        return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(strData));

    }
}
