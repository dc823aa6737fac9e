/*
 * Stand-in for the Atrip.Utilities configuration store, written from the program's calls: a
 * "Key=Value" text file per application under the user's application data folder.
 */
namespace Atrip.Utilities
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Linq;

	public interface ISimpleConfiguration : IDisposable
	{
		bool IsReadOnly { get; }

		bool IsChanged { get; }

		string GetValueOrDefault(string name, string defaultValue);

		int GetValueOrDefault(string name, int defaultValue);

		void SetValue(string name, string value);

		void SetValue(string name, int value);

		void Save();
	}

	public static class OpenConfiguration
	{
		/// <summary>Opens (or starts) the store "&lt;ApplicationData&gt;/&lt;folder&gt;/&lt;application&gt;.config"; false when it cannot be used.</summary>
		public static bool TryOpenApplicationConfiguration(string folderName, string applicationName, out ISimpleConfiguration configuration)
		{
			try
			{
				var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), folderName);
				Directory.CreateDirectory(folder);
				configuration = new FileConfiguration(Path.Combine(folder, applicationName + ".config"));
				return true;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				configuration = null;
				return false;
			}
		}

		private sealed class FileConfiguration : ISimpleConfiguration
		{
			private readonly string fileName;

			private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.Ordinal);

			public FileConfiguration(string fileName)
			{
				this.fileName = fileName;
				if (!File.Exists(fileName))
					return;

				foreach (var line in File.ReadAllLines(fileName))
				{
					var separator = line.IndexOf('=');
					if (separator > 0)
						this.values[line.Substring(0, separator)] = line.Substring(separator + 1);
				}

				this.IsReadOnly = new FileInfo(fileName).IsReadOnly;
			}

			public bool IsReadOnly { get; }

			public bool IsChanged { get; private set; }

			public string GetValueOrDefault(string name, string defaultValue) => this.values.TryGetValue(name, out var value) ? value : defaultValue;

			public int GetValueOrDefault(string name, int defaultValue) =>
				int.TryParse(this.GetValueOrDefault(name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : defaultValue;

			public void SetValue(string name, string value)
			{
				if (this.GetValueOrDefault(name, null) == value)
					return;

				this.values[name] = value ?? string.Empty;
				this.IsChanged = true;
			}

			public void SetValue(string name, int value) => this.SetValue(name, value.ToString(CultureInfo.InvariantCulture));

			public void Save()
			{
				File.WriteAllLines(this.fileName, this.values.Select(v => v.Key + "=" + v.Value));
				this.IsChanged = false;
			}

			public void Dispose()
			{
			}
		}
	}
}
