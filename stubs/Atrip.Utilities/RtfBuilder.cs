/*
 * Stand-in for the Atrip.Utilities RTF builder, written from the program's calls: builds a plain
 * RTF document with bold or italic runs and font changes.
 */
namespace Atrip.Utilities
{
	using System;
	using System.Collections.Generic;
	using System.Text;

	[Flags]
	public enum RtfTextStyles
	{
		None = 0,
		Bold = 1,
		Italic = 2
	}

	public sealed class VerySimpleRtfBuilder
	{
		private readonly StringBuilder body;

		private readonly List<string> fonts = new List<string> { "Microsoft Sans Serif" };

		public VerySimpleRtfBuilder(int capacity)
		{
			this.body = new StringBuilder(capacity);
		}

		/// <summary>Opens a group in the style; CloseStyle ends it.</summary>
		public VerySimpleRtfBuilder SetStyle(RtfTextStyles style)
		{
			this.body.Append('{');
			if (style.HasFlag(RtfTextStyles.Bold))
				this.body.Append("\\b");
			if (style.HasFlag(RtfTextStyles.Italic))
				this.body.Append("\\i");
			this.body.Append(' ');
			return this;
		}

		/// <summary>Opens a group in the font, size in half points; CloseStyle ends it.</summary>
		public VerySimpleRtfBuilder SetFont(string fontName, int halfPoints)
		{
			if (!this.fonts.Contains(fontName))
				this.fonts.Add(fontName);
			this.body.Append("{\\f").Append(this.fonts.IndexOf(fontName)).Append("\\fs").Append(halfPoints).Append(' ');
			return this;
		}

		public VerySimpleRtfBuilder CloseStyle()
		{
			this.body.Append('}');
			return this;
		}

		public VerySimpleRtfBuilder Append(RtfTextStyles style, string text) => this.SetStyle(style).Append(text).CloseStyle();

		public VerySimpleRtfBuilder Append(char character) => this.Append(character.ToString());

		public VerySimpleRtfBuilder Append(string text)
		{
			foreach (var c in text ?? string.Empty)
			{
				if (c == '\\' || c == '{' || c == '}')
					this.body.Append('\\').Append(c);
				else if (c > 127)
					this.body.Append("\\u").Append((short)c).Append('?');
				else
					this.body.Append(c);
			}

			return this;
		}

		public VerySimpleRtfBuilder AppendLine(string text = null)
		{
			this.Append(text);
			this.body.Append("\\par\n");
			return this;
		}

		public override string ToString()
		{
			var table = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl");
			for (var i = 0; i < this.fonts.Count; i++)
				table.Append("{\\f").Append(i).Append(' ').Append(this.fonts[i]).Append(";}");
			return table.Append("}\n").Append(this.body).Append('}').ToString();
		}
	}
}
