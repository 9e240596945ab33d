namespace PInvoke
{
	using System;
	using System.Runtime.InteropServices;
	using NTSTATUS = System.Int32;
	using ULONG = System.UInt32;

	public static partial class BCrypt
	{
		/// <summary>
		/// Closes an algorithm provider.
		/// </summary>
		[DllImport("bcrypt.dll")]
		private static extern NTSTATUS BCryptCloseAlgorithmProvider(IntPtr hAlgorithm, ULONG dwFlags);

		/// <summary>
		/// Destroys a hash or MAC object.
		/// </summary>
		[DllImport("bcrypt.dll")]
		private static extern NTSTATUS BCryptDestroyHash(IntPtr hHash);

		/// <summary>
		/// Destroys the specified key.
		/// </summary>
		[DllImport("bcrypt.dll")]
		private static extern NTSTATUS BCryptDestroyKey(IntPtr hKey);

		/// <summary>
		/// Destroys a secret agreement handle.
		/// </summary>
		[DllImport("bcrypt.dll")]
		private static extern NTSTATUS BCryptDestroySecret(IntPtr hSecret);
	}
}
