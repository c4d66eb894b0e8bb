/*
 * Saves exporter settings and HtmlOptions to INI files, loads them into fresh instances and
 * compares every value that was set. The TXT test saves twice over one file to check that a
 * shorter list replaces a longer one. The HTML test also checks Clone and loading from a file that
 * lacks the section.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using ZalleVia.QExport.HTML;
using ZalleVia.QExport.TXT;
using ZalleVia.QExport.Utils;

namespace ZalleVia.QExport.Tests
{
	public class SettingsFileTests
	{
		[Fact]
		public void ExporterSettings_SaveThenLoad_GiveTheSameSettings()
		{
			string file = TestData.TempFile(".ini");
			QExportTXT saved = new QExportTXT();
			saved.Header.Add("Stock list");
			saved.Header.Add("second line");
			saved.Header.Add("third line");
			// The first save writes three header lines for the second save to overwrite.
			saved.SaveToFile(file);
			// A shorter header saved over the file leaves none of the old lines behind.
			saved.Header.RemoveAt(2);
			saved.Footer.Add("End");
			saved.AllowCaptions = false;
			saved.Captions.Add("Name=Part");
			saved.UserFormats.Add("Price=0.00");
			saved.Formats.IntegerFormat = "n0";
			saved.Formats.DateTimeFormat = "yyyy-MM-dd";
			saved.Formats.BooleanTrue = "yes";
			saved.Formats.NullString = "";
			saved.SaveToFile(file);
			// The HEADER section holds only line0 and line1 and is ended by a blank line.
			Assert.Contains("[HEADER]\r\nline0=Stock list\r\nline1=second line\r\n\r\n", File.ReadAllText(file));

			QExportTXT loaded = new QExportTXT();
			loaded.LoadFromFile(file);
			File.Delete(file);
			Assert.Equal(new[] { "Stock list", "second line" }, loaded.Header.Cast<string>().ToArray());
			Assert.Equal(new[] { "End" }, loaded.Footer.Cast<string>().ToArray());
			Assert.False(loaded.AllowCaptions);
			Assert.Equal(new[] { "Name=Part" }, loaded.Captions.Cast<string>().ToArray());
			Assert.Equal(new[] { "Price=0.00" }, loaded.UserFormats.Cast<string>().ToArray());
			Assert.Equal("n0", loaded.Formats.IntegerFormat);
			// FloatFormat and BooleanFalse were never set on saved, so they come back at their
			// default values.
			Assert.Equal("g", loaded.Formats.FloatFormat);
			Assert.Equal("yyyy-MM-dd", loaded.Formats.DateTimeFormat);
			Assert.Equal("yes", loaded.Formats.BooleanTrue);
			Assert.Equal("false", loaded.Formats.BooleanFalse);
			Assert.Equal("", loaded.Formats.NullString);
		}

		[Fact]
		public void HtmlOptions_SaveThenLoad_GiveTheSameOptions_AndMissingColoursAreClassic()
		{
			string file = TestData.TempFile(".ini");
			HtmlOptions saved = new HtmlOptions();
			saved.BackgroundColor = Color.Beige;
			saved.BackgroundFileName = "back.png";
			saved.LinkColor = Color.Green;
			saved.VLinkColor = Color.Navy;
			saved.ALinkColor = Color.Orange;
			saved.TextFont = new Font("Courier New", 8F);
			saved.TextFontColor = Color.Maroon;
			saved.AdvancedAttributes.Add("leftmargin=0");
			saved.AdvancedAttributes.Add("style=\"margin:0; padding:0\"");
			// Values go under the HTML section name, the same name the loads below read.
			saved.SaveToIniFile(new CIniFile(file), "HTML");

			HtmlOptions loaded = new HtmlOptions();
			loaded.LoadFromIniFile(new CIniFile(file), "HTML");
			File.Delete(file);
			Assert.Equal(Color.Beige.ToArgb(), loaded.BackgroundColor.ToArgb());
			Assert.Equal("back.png", loaded.BackgroundFileName);
			Assert.Equal(Color.Green.ToArgb(), loaded.LinkColor.ToArgb());
			Assert.Equal(Color.Navy.ToArgb(), loaded.VLinkColor.ToArgb());
			Assert.Equal(Color.Orange.ToArgb(), loaded.ALinkColor.ToArgb());
			Assert.Equal(saved.TextFont.Name, loaded.TextFont.Name);
			Assert.Equal(Color.Maroon.ToArgb(), loaded.TextFontColor.ToArgb());
			// The attributes come back in order, and the one holding quotes, a colon and a
			// semicolon comes back unchanged.
			Assert.Equal(new[] { "leftmargin=0", "style=\"margin:0; padding:0\"" }, loaded.AdvancedAttributes.Cast<string>().ToArray());

			// A clone copies every option and owns its font and attribute list.
			loaded.DefaultOptions = DefaultOptions.doFontName;
			HtmlOptions clone = (HtmlOptions)loaded.Clone();
			// The clone gets a new font and a third attribute; the original must keep a usable
			// font and its two attributes.
			clone.TextFont = new Font("Courier New", 10F);
			clone.AdvancedAttributes.Add("bgcolor=white");
			Assert.True(loaded.TextFont.GetHeight() > 0);
			Assert.Equal(2, loaded.AdvancedAttributes.Count);
			Assert.Equal(Color.Maroon.ToArgb(), clone.TextFontColor.ToArgb());
			Assert.Equal(DefaultOptions.doFontName, clone.DefaultOptions);
			Assert.Equal(3, clone.AdvancedAttributes.Count);

			// A file without the HTML section gives the classic template's colours.
			loaded.LoadFromIniFile(new CIniFile(file), "HTML");
			Assert.Equal(QExportHtmlTemplates.RhtClassic.RBackgroundColor.ToArgb(), loaded.BackgroundColor.ToArgb());
			Assert.Equal(QExportHtmlTemplates.RhtClassic.RLinkColor.ToArgb(), loaded.LinkColor.ToArgb());
			Assert.Equal(QExportHtmlTemplates.RhtClassic.RDefaultTextColor.ToArgb(), loaded.TextFontColor.ToArgb());
			// The two attributes loaded earlier are gone, so loading replaces the list rather than
			// appending to it.
			Assert.Empty(loaded.AdvancedAttributes);
		}
	}
}
