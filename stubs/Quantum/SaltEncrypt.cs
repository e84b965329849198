// Stands in for the Quantum framework, which can't be had here: only what this project uses.

using System;
using System.Security.Cryptography;
using System.Text;

namespace Quantum.FrameWorkCore.Encrypt;

/// <summary>
/// Decrypts the salted form that `openssl enc -aes-256-cbc -pbkdf2 -salt -a -pass pass:PASSPHRASE` prints.
/// </summary>
public static class SaltEncrypt
{
    private const string Passphrase = "scm-message-stand-in";

    /// <summary>
    /// The value is base64 of "Salted__", an 8-byte salt, then the AES-256-CBC ciphertext; key and IV
    /// come from PBKDF2-HMAC-SHA256 over the passphrase and salt, 10000 iterations.
    /// </summary>
    public static string SaltDecryptString(string value)
    {
        var data = Convert.FromBase64String(value);
        var keyAndIv = Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(Passphrase), data.AsSpan(8, 8), 10000, HashAlgorithmName.SHA256, 48);
        using var aes = Aes.Create();
        aes.Key = keyAndIv[..32];
        return Encoding.UTF8.GetString(aes.DecryptCbc(data.AsSpan(16), keyAndIv.AsSpan(32)));
    }
}
