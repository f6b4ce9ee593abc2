/*
 * xUnit constructs and disposes the class around each test, so every test starts with zz.lng
 * present and ends with en saved as the language in CURRENT.CFG.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App;
using LanguageClass;
using Xunit;

// A second language file beside en.lng; the saved choice is put back afterwards.
public class LanguageTests : System.IDisposable
{
	readonly string file = Path.Combine(Ui.Languages, "zz.lng");
	readonly string config = Path.Combine(Ui.Languages, "CURRENT.CFG");

	public LanguageTests()
	{
		// Saved as UTF-16; the comment and blank lines yield no entry, a=b=c splits at the first
		// =, and d=e loses its # note, leaving four entries.
		File.WriteAllText(file, "# a comment line\r\nLanguageName=Zed\r\n\r\na=b=c\r\nd=e# a note\r\ndefaultsButton=Zdefaults\r\n", Encoding.Unicode);
	}

	public void Dispose()
	{
		File.Delete(file);
		File.WriteAllText(config, "en");
	}

	static void Choose(ToolStripMenuItem languageMenu, string shortName)
	{
		// Language menu items are named lng- followed by the file's short name.
		languageMenu.DropDownItems.Cast<ToolStripItem>().Single(item => item.Name == "lng-" + shortName).PerformClick();
	}

	[Fact]
	public void SwitchingLanguageFromTheMenuTranslatesAndIsSaved()
	{
		using (MainForm2 form = Ui.Main())
		{
			Choose(Ui.Get<ToolStripMenuItem>(form, "languageMenu"), "zz");
			Assert.Equal("Zdefaults", Ui.Get<Button>(form, "defaultsButton").Text);
			// CURRENT.CFG holds the short name of the chosen language.
			Assert.Equal("zz", File.ReadAllText(config));

			// zz.lng lacks the check dialog's keys: the dialog still opens.
			string title = null;
			Ui.OnDialog(dialog => title = dialog.Text);
			Ui.Click(form, "codeTableMenuItem");
			Assert.NotNull(title);
			form.IsModified = false;
		}
	}

	[Fact]
	public void LanguageFilesAreReadAsKeyValueLines()
	{
		ToolStripMenuItem menu = new ToolStripMenuItem();
		LocalizeMe localize = new LocalizeMe(menu, new Form());
		// Built with a menu, LocalizeMe lists one item per .lng file, titled by its LanguageName.
		Assert.Equal(new[] { "English", "Zed" }, menu.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text));

		Choose(menu, "zz");
		Assert.Equal("b=c", localize.LanguageStrings["a"]);
		Assert.Equal("e", localize.LanguageStrings["d"]);
		Assert.Equal(4, localize.LanguageStrings.Count);

		// AddStrings keeps an existing key's value and only adds new keys.
		localize.AddStrings("a", "other");
		localize.AddStrings("f", "g");
		Assert.Equal("b=c", localize.LanguageStrings["a"]);
		Assert.Equal("g", localize.LanguageStrings["f"]);

		Assert.Equal("Zed", localize.getSingleValue(file, "LanguageName"));
		Assert.Null(localize.getSingleValue(file, "missing"));

		// A saved language with no file leaves the strings empty, and a caller can still add its own.
		File.WriteAllText(config, "missing");
		localize = new LocalizeMe(new Form());
		localize.AddStrings("f", "g");
		Assert.Equal("g", localize.LanguageStrings["f"]);
	}
}
