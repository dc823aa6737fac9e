/*
 * Stand-in for the Atrip.Utilities translation classes, written from the program's calls.
 * Texts are plain text files: one "Module.Code=Text" per line, '#' starts a comment line and "\n"
 * in a text is a line break. The program ships "Texts.<LANGUAGE>.txt" next to its executable and
 * may embed such files as resources; a key "Module.Code.Value" holds the pattern of one value.
 */
namespace Atrip.Utilities
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;

	public interface ITranslationTextLoader
	{
		bool TryGetText(string moduleName, string code, out string text);

		string GetText(string moduleName, string code);

		bool TryGetTextTranslationPattern(string moduleName, string code, string value, out string text);

		void SaveMissingTranslations();
	}

	public sealed class TranslationTextLoader : ITranslationTextLoader
	{
		private readonly Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.Ordinal);

		private readonly SortedSet<string> missing = new SortedSet<string>(StringComparer.Ordinal);

		private readonly string missingFileName;

		private TranslationTextLoader(TextReader reader, string missingFileName)
		{
			this.missingFileName = missingFileName;
			for (var line = reader?.ReadLine(); line != null; line = reader.ReadLine())
			{
				var separator = line.IndexOf('=');
				if (line.TrimStart().StartsWith("#", StringComparison.Ordinal) || separator <= 0)
					continue;
				this.texts[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Replace("\\n", "\n");
			}
		}

		/// <summary>Loads the texts embedded in the assembly as "Texts.&lt;LANGUAGE&gt;.txt" for the first language that has them.</summary>
		public static TranslationTextLoader LoadInternalTranslation(Assembly assembly, params string[] languageCodes)
		{
			foreach (var code in languageCodes)
			{
				var name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("Texts." + code + ".txt", StringComparison.OrdinalIgnoreCase));
				if (name != null)
					using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
						return new TranslationTextLoader(reader, null);
			}

			return new TranslationTextLoader(null, null);
		}

		/// <summary>Loads "Texts.&lt;LANGUAGE&gt;.txt" from the folder for the first language that has one.</summary>
		public static TranslationTextLoader LoadFromFolder(string folder, string applicationName, IEnumerable<string> languageCodes)
		{
			var missingFileName = Path.Combine(folder, applicationName + ".missing.txt");
			foreach (var code in languageCodes.Where(c => c != "|"))
			{
				var fileName = Path.Combine(folder, "Texts." + code + ".txt");
				if (File.Exists(fileName))
					using (var reader = new StreamReader(fileName))
						return new TranslationTextLoader(reader, missingFileName);
			}

			return new TranslationTextLoader(null, missingFileName);
		}

		public bool TryGetText(string moduleName, string code, out string text)
		{
			if (this.texts.TryGetValue(moduleName + "." + code, out text))
				return true;

			this.missing.Add(moduleName + "." + code);
			return false;
		}

		/// <summary>A missing text is recorded and shown as its code.</summary>
		public string GetText(string moduleName, string code) => this.TryGetText(moduleName, code, out var text) ? text : code;

		/// <summary>Gives the pattern "Module.Code.Value" of one value, else the pattern "Module.Code"; the caller fills it in.</summary>
		public bool TryGetTextTranslationPattern(string moduleName, string code, string value, out string text) =>
			this.texts.TryGetValue(moduleName + "." + code + "." + value, out text) || this.TryGetText(moduleName, code, out text);

		/// <summary>Writes the keys asked for but not found, one per line, for the translators.</summary>
		public void SaveMissingTranslations()
		{
			if (this.missingFileName != null && this.missing.Count > 0)
				File.WriteAllLines(this.missingFileName, this.missing.Select(k => k + "="));
		}
	}

	/// <summary>Translates a form and its controls; a control's text is "FormName.ControlName".</summary>
	public sealed class TranslateWindowsForm
	{
		private readonly Form form;

		private TranslateWindowsForm(Form form, ITranslationTextLoader translator)
		{
			this.form = form;
			this.UnderlyingTranslator = translator;
		}

		public ITranslationTextLoader UnderlyingTranslator { get; }

		public static TranslateWindowsForm LoadTranslations(string applicationName, Form form, string[] languageCodes) =>
			new TranslateWindowsForm(form, TranslationTextLoader.LoadFromFolder(AppDomain.CurrentDomain.BaseDirectory, applicationName, languageCodes));

		/// <summary>Fills the combo box with the texts of the codes, in their order.</summary>
		public static void FillComboBox(ComboBox comboBox, ITranslationTextLoader translator, string moduleName, params string[] codes)
		{
			comboBox.Items.Clear();
			foreach (var code in codes)
				comboBox.Items.Add(translator.GetText(moduleName, code));
		}

		/// <summary>Translates the dialogue's caption and controls from the module's texts.</summary>
		public static void TranslateDialogue(Form form, ITranslationTextLoader translator, string moduleName, string captionCode)
		{
			if (translator == null)
				return;

			if (translator.TryGetText(moduleName, captionCode, out var caption))
				form.Text = caption;

			TranslateControls(form.Controls, translator, moduleName);
		}

		public string GetText(string code) => this.UnderlyingTranslator.GetText(this.form.Name, code);

		public bool TryGetText(string code, out string text) => this.UnderlyingTranslator.TryGetText(this.form.Name, code, out text);

		public void TranslateMe() => TranslateDialogue(this.form, this.UnderlyingTranslator, this.form.Name, "WindowCaption");

		private static void TranslateControls(Control.ControlCollection controls, ITranslationTextLoader translator, string moduleName)
		{
			foreach (var control in controls.Cast<Control>().ToArray())
			{
				if (!string.IsNullOrEmpty(control.Name) && translator.TryGetText(moduleName, control.Name, out var text))
					control.Text = text;

				if (control is ToolStrip toolStrip)
					TranslateItems(toolStrip.Items, translator, moduleName);

				TranslateControls(control.Controls, translator, moduleName);
			}
		}

		private static void TranslateItems(ToolStripItemCollection items, ITranslationTextLoader translator, string moduleName)
		{
			foreach (var item in items.Cast<ToolStripItem>().ToArray())
			{
				if (!string.IsNullOrEmpty(item.Name) && translator.TryGetText(moduleName, item.Name, out var text))
					item.Text = text;

				if (item is ToolStripDropDownItem dropDown)
					TranslateItems(dropDown.DropDownItems, translator, moduleName);
			}
		}
	}
}
