using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Text;
using Welnoren;

/// <summary>
/// This script 'encrypts' (uses ROT47 algorithm), therefore it's optimized for performance, NOT security!
/// </summary>
public class ROTSecuredLocalStorage : JSONLocalStorage
{
    public ROTSecuredLocalStorage() : base() {
        
    }

    // On serialize, encode the string.
    protected override string Serialize(IDictionary<string, object> data)
    {
        // The whole JSON text is rotated, braces and quotes included, so it only parses after
        // ROT47 is applied again.
        return ROT47(base.Serialize(data));
    }

    // On deserialize, decode the string...
    protected override void Deserialize(string data)
    {
        // The text must be un-rotated before the base parses it.
        base.Deserialize(ROT47(data));
    }

    /// <summary>
    /// Sets a string value.
    /// </summary>
    /// <param name="key">Key to set.</param>
    /// <param name="value">Value to set.</param>
    public override void SetString(string key, string value)
    {
        // Store first so the new hash covers this value.
        base.SetString(key, value);

        //IF key is part of the 'important keys', then save a new hash.
        if (Util.Contains(LocalStorageKeys.IMPORTANT_KEYS, key))
        {
            // SaveWithHash writes the hash through base.SetString, so saving it does not re-enter
            // this check.
            SaveWithHash();
        }
    }

    /// <summary>
    /// Validate the storage against the hash key. Returns false on hash mismatch.
    /// </summary>
    /// <returns>True - Valid, False - Invalid.</returns>
    public override bool ValidateStorage()
    {
        // Get last recorded hash...
        string hash = GetString(LocalStorageKeys.HASH_KEY);
        // Generate a new hash based on the important keys...
        string dataToHash = GetSerializedDataForHash();
        // Encode the hash...
        string generatedHash = Util.SHA1Encode(dataToHash);

        // Compare the two hashes. If they mismatch THEN return false.
        if (hash != generatedHash)
        {
            // Debug
            Util.LogError("*** [Secured Storage] ERROR - Hash Mismatch ***");

            return false;
        }

        return true;
    }

    /// <summary>
    /// Saves the storage with the generated hash value.
    /// </summary>
    public override void SaveWithHash()
    {
        // Generate a new hash based on the important keys...
        string dataToHash = GetSerializedDataForHash();
        // Encode the hash...
        string generatedHash = Util.SHA1Encode(dataToHash);

        // Save...
        base.SetString(LocalStorageKeys.HASH_KEY, generatedHash);
    }

    /// <summary>
    /// Deletes a key.
    /// </summary>
    /// <param name="key">Key to delete.</param>
    public override void DeleteKey(string key)
    {
        base.DeleteKey(key);

        //IF key is part of the 'important keys', then save a new hash.
        if (Util.Contains(LocalStorageKeys.IMPORTANT_KEYS, key))
        {
            // Delete first so the hash reflects the removal.
            SaveWithHash();
        }
    }

    
    /// <summary>
    /// Using the 'important keys', generate a string for a hash.
    /// </summary>
    /// <returns></returns>
    public string GetSerializedDataForHash()
    {
        string[] stringsToEncode = new string[LocalStorageKeys.IMPORTANT_KEYS.Length];
        for (int i = 0; i < stringsToEncode.Length; i++)
        {
            // Order follows IMPORTANT_KEYS. string.Join treats null entries as empty.
            stringsToEncode[i] = GetString(LocalStorageKeys.IMPORTANT_KEYS[i]);
        }

        // Get our serialized data as one string...
        return string.Join(SEPARATOR.ToString(), stringsToEncode);
    }

    /// <summary>
    /// Encodes the value.
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string Encode(string value)
    {
        // A null value throws here.
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value);

        // ROT47 First
        ROT47(bytes);

        // Base64 Second
        return Convert.ToBase64String(bytes);
    }

    /// <summary>
    /// Decodes the value.
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string Decode(string value)
    {
        // Throws FormatException on invalid Base64. This undoes Encode in reverse order.
        byte[] bytes = System.Convert.FromBase64String(value);

        // Base64 Decode First
        // ROT47 Second
        ROT47(bytes);

        return System.Text.Encoding.UTF8.GetString(bytes);
    }

    #region ROT47

    protected static string ROT47(string value)
    {
        // A null or empty value is returned as is.
        if (!string.IsNullOrEmpty(value))
        {
            char[] array = value.ToCharArray();

            for (int i = 0; i < array.Length; i++)
            {
                int current = (int)array[i];

                if (current >= 33 && current <= 126)
                {
                    // Rotates the 94 printable ASCII codes 33..126 by 47, e.g. 'A' (65) -> 33 + 79
                    // = 112 'p' and 'p' (112) -> 33 + 126 % 94 = 65 'A'. Since 47 + 47 = 94,
                    // applying it twice restores the input, so encoding and decoding share one
                    // function. Spaces, control and non-ASCII characters are left unchanged.
                    array[i] = (char)(33 + ((current + 14) % 94));
                }
                else
                {
                    array[i] = (char)current;
                }
            }

            return new string(array);
        }
        else
        {
            return value;
        }
    }

    protected static void ROT47(byte[] value)
    {
        for (int i = 0; i < value.Length; i++)
        {
            byte current = value[i];

            if (current >= 33 && current <= 126)
            {
                // Bytes of multi-byte UTF-8 sequences are 128 or above and stay untouched, so the
                // result is still valid UTF-8. The sum is an int, so current + 14 cannot wrap.
                value[i] = (byte)(33 + ((current + 14) % 94));
            }
            else
            {
                value[i] = current;
            }
        }
    }
    #endregion
}
