/*
 * Writes an exception's full text to a new file in the user's roaming application data folder,
 * compressed with raw Deflate, so a reader must inflate it with DeflateStream rather than a GZip
 * or ZIP tool. Failures while saving are swallowed and reported only through the return value.
 */
namespace Telbetec.FiscalPrinterService
{
	using System;
	using System.Globalization;
	using System.IO;
	using System.IO.Compression;
	using System.Text;

	internal static class MyLog
	{
		#region Internal Methods

		internal static bool SaveException(Exception exception)
		{
			if (exception == null)
				return false;

			try
			{
				var applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
				applicationDataFolder = Path.Combine(applicationDataFolder, "Telbetec", "FiscalPrinterService");
				Directory.CreateDirectory(applicationDataFolder);
				// The name has one-second resolution, so a second save within the same second
				// rewrites the same file.
				var name = string.Format(CultureInfo.InvariantCulture, "ErrorLog_{0:yyyy-MM-dd_HH-mm-ss}.log", DateTime.Now);
				var path = Path.Combine(applicationDataFolder, name);
				var content = GenerateLogContent(exception);
				File.WriteAllBytes(path, content);
				return true;
			}
			catch
			{
				return false;
			}
		}

		#endregion

		#region Auxiliary Methods

		private static byte[] GenerateLogContent(Exception exception)
		{
			// The DeflateStream must be disposed before ToArray so its final block is flushed;
			// ToArray still works on the MemoryStream after the DeflateStream has closed it.
			using var compressed = new MemoryStream();

			using (var deflate = new DeflateStream(compressed, CompressionMode.Compress))
			{
				var uncompressed = Encoding.UTF8.GetBytes(exception.ToString());
				deflate.Write(uncompressed, 0, uncompressed.Length);
			}

			return compressed.ToArray();
		}

		#endregion
	}
}
