using System;
using System.Security.Cryptography;
using System.Text;

namespace Welririx.Core.Security
{
	/// <summary>
	/// Encrypts stored credentials with AES under a key derived from the EncryptionKey setting of
	/// config/ (its sysconfig section).
	/// </summary>
	public static class Encryption
	{
		private static byte[] Key()
		{
			string secret = ServerApplication.GetSetting("EncryptionKey") ?? "";
			using (SHA256 sha = SHA256.Create())
				return sha.ComputeHash(Encoding.UTF8.GetBytes(secret));
		}

		/// <summary>The text encrypted and base64-encoded; with <paramref name="blankStaysBlank"/> an empty text stays empty.</summary>
		public static string Encrypt(string text, bool blankStaysBlank)
		{
			if (string.IsNullOrEmpty(text) && blankStaysBlank) return text;
			using (Aes aes = Aes.Create())
			{
				aes.Key = Key();
				aes.GenerateIV();
				byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
				byte[] cipher;
				using (ICryptoTransform enc = aes.CreateEncryptor()) cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
				byte[] all = new byte[aes.IV.Length + cipher.Length];
				Buffer.BlockCopy(aes.IV, 0, all, 0, aes.IV.Length);
				Buffer.BlockCopy(cipher, 0, all, aes.IV.Length, cipher.Length);
				return Convert.ToBase64String(all);
			}
		}

		public static string Decrypt(string text, bool blankStaysBlank)
		{
			if (string.IsNullOrEmpty(text) && blankStaysBlank) return text;
			byte[] all = Convert.FromBase64String(text ?? "");
			using (Aes aes = Aes.Create())
			{
				aes.Key = Key();
				byte[] iv = new byte[aes.BlockSize / 8];
				Buffer.BlockCopy(all, 0, iv, 0, iv.Length);
				aes.IV = iv;
				using (ICryptoTransform dec = aes.CreateDecryptor())
					return Encoding.UTF8.GetString(dec.TransformFinalBlock(all, iv.Length, all.Length - iv.Length));
			}
		}
	}
}
