/*
 * Covers the main window's jobs end to end: translation at start, building a template, previewing
 * and generating codes, opening and saving files, the check dialog and the about box. Codes the
 * window produces are confirmed with JargCore or JargCheck rather than compared to fixed strings.
 * Each file or message dialog is answered by a Ui.ChooseFile or Ui.OnDialog call placed before the
 * click that opens it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using Jarg;
using Xunit;

// One test a job, through the main window as the program starts it.
public class JobTests
{
	[Fact]
	public void StartLoadsTheSavedLanguageTranslatesAndFillsTheLanguageMenu()
	{
		using (MainForm2 form = Ui.Main())
		{
			// These English captions come from en.lng, applied as the window starts.
			Assert.Equal("Defaults", Ui.Get<Button>(form, "defaultsButton").Text);
			Assert.Equal("File", Ui.Get<ToolStripMenuItem>(form, "fileMenu").Text);
			ToolStripMenuItem languages = Ui.Get<ToolStripMenuItem>(form, "languageMenu");
			Assert.Contains(languages.DropDownItems.Cast<ToolStripItem>(), item => item.Text == "English");
		}
	}

	[Fact]
	public void InsertButtonsKeysAndSettingsBuildTheTemplate()
	{
		using (MainForm2 form = Ui.Main())
		{
			TextBox template = Ui.Get<TextBox>(form, "templateTextBox");
			TextBox fromDigit = Ui.Get<TextBox>(form, "fromDigitTextBox");
			TextBox toDigit = Ui.Get<TextBox>(form, "toDigitTextBox");
			fromDigit.Text = "7";
			// From 7 and to 3 are out of order: the block gets them as ,37 and the from box is
			// rewritten to 3.
			toDigit.Text = "3";
			Ui.Click(form, "numberCodeButton");
			string ranged = template.Text;
			Assert.Contains(",37", ranged);
			Assert.Equal("3", fromDigit.Text);
			// The caret ends after the inserted block, here the end of the text.
			Assert.Equal(ranged.Length, template.SelectionStart);

			Ui.Click(form, "defaultsButton");
			Assert.Equal("1", fromDigit.Text);
			Assert.Equal("8", toDigit.Text);
			Assert.Equal(form.CurrentStrings["_ValuesSet"], Ui.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
			Ui.Click(form, "clearTemplateButton");
			Ui.Click(form, "numberCodeButton");
			// With the default range 1 to 8, the number block carries no range suffix.
			Assert.Equal(ranged.Replace(",37", ""), template.Text);

			TextBox fromLetter = Ui.Get<TextBox>(form, "fromLetterTextBox");
			TextBox toLetter = Ui.Get<TextBox>(form, "toLetterTextBox");
			fromLetter.Text = "K";
			toLetter.Text = "q";
			Ui.Click(form, "clearTemplateButton");
			Ui.Click(form, "letterCodeButton");
			Assert.Contains("," + fromLetter.Text + toLetter.Text, template.Text);
			// A { in the to box, not a letter, still goes into the block as written.
			toLetter.Text = "{";
			Ui.Click(form, "letterCodeButton");
			Assert.Contains("," + fromLetter.Text + "{", template.Text);

			foreach (Tuple<string, char> pair in new[] {
				Tuple.Create("letterCodeButton", 'l'), Tuple.Create("allCodesButton", 'a'), Tuple.Create("spaceButton", ' '),
				Tuple.Create("dashButton", '-'), Tuple.Create("lineEndButton", '_'), Tuple.Create("numberCodeButton", 'n') })
			{
				Ui.Click(form, "clearTemplateButton");
				Ui.Click(form, pair.Item1);
				string byButton = template.Text;
				Ui.Click(form, "clearTemplateButton");
				Ui.Call(form, "OnTemplateKeyPress", template, new KeyPressEventArgs(pair.Item2));
				// Guards against both paths giving an empty text, which would pass the equality
				// below.
				Assert.NotEqual("", byButton);
				Assert.Equal(byButton, template.Text);
			}

			Ui.Click(form, "clearTemplateButton");
			Ui.Get<TextBox>(form, "snippetTextBox").Text = "abc";
			Ui.Click(form, "insertSnippetButton");
			Assert.Contains(form.FieldSeparator + "abc" + form.FieldSeparator, template.Text);
			form.IsModified = false;
		}
	}

	[Fact]
	public void ChangingTheTemplatePreviewsACodeThatFitsIt()
	{
		using (MainForm2 form = Ui.Main())
		{
			// Setting the text alone makes the window preview a code, one character per block
			// here.
			Ui.Get<TextBox>(form, "templateTextBox").Text = "[N][L]";
			string preview = Ui.Get<TextBox>(form, "previewTextBox").Text;
			Assert.Equal(2, preview.Length);
			Assert.True(new JargCore().CheckFromTemplate(preview, "[N][L]"));
			Assert.True(Ui.Get<Button>(form, "generateButton").Enabled);
			form.IsModified = false;
		}
	}

	[Fact]
	public void GenerateWritesCodesToTheOutputBoxAndToAFileWithAndWithoutHeader()
	{
		using (MainForm2 form = Ui.Main())
		{
			const string template = "[N][L][N,19]";
			Ui.Get<TextBox>(form, "templateTextBox").Text = template;
			Ui.Get<CheckBox>(form, "expandCheckBox").Checked = true;
			Ui.Get<NumericUpDown>(form, "countUpDown").Value = 5;
			Ui.Click(form, "generateButton");
			string[] codes = Ui.Get<TextBox>(form, "outputTextBox").Lines;
			Assert.Equal(5, codes.Length);
			Assert.All(codes, code => Assert.True(new JargCore().CheckFromTemplate(code, template)));

			Ui.Get<CheckBox>(form, "writeToFileCheckBox").Checked = true;
			string withHeader = Ui.Temp("codes.txt");
			// Queued before the click, which waits while the save dialog is open.
			Ui.ChooseFile(withHeader);
			Ui.Click(form, "generateButton");
			string[] lines = File.ReadAllLines(withHeader);
			// The file's header ends with the template, and the output box shows the same
			// non-blank lines as the file.
			Assert.Contains(lines, line => line.EndsWith(template));
			Assert.Equal(lines.Where(line => line != ""), Ui.Get<TextBox>(form, "outputTextBox").Lines.Where(line => line != ""));

			Ui.Get<CheckBox>(form, "omitHeaderCheckBox").Checked = true;
			// A fresh folder, so the file read next was written by this run.
			string bare = Ui.Temp("codes.txt");
			Ui.ChooseFile(bare);
			// Regenerate repeats the generation with the current settings and asks again for a
			// file.
			Ui.Click(form, "regenerateMenuItem");
			lines = File.ReadAllLines(bare);
			Assert.Equal(5, lines.Length);
			Assert.All(lines, code => Assert.True(new JargCore().CheckFromTemplate(code, template)));

			Ui.Click(form, "clearOutputButton");
			Assert.Equal("", Ui.Get<TextBox>(form, "outputTextBox").Text);
			form.IsModified = false;
		}
	}

	[Fact]
	public void OpenThenSaveATemplateFile()
	{
		string path = Ui.Temp("template.jarg");
		File.WriteAllText(path, "[N]");
		using (MainForm2 form = Ui.Main())
		{
			TextBox template = Ui.Get<TextBox>(form, "templateTextBox");
			Ui.ChooseFile(path);
			Ui.Click(form, "openMenuItem");
			Assert.Equal("[N]", template.Text);
			Assert.Equal(path, form.CurrentFilePath);

			template.Text = "[N][L]";
			// No file is chosen: save writes to the path remembered from opening.
			Ui.Click(form, "saveMenuItem");
			Assert.Equal("[N][L]", File.ReadAllText(path));
			Assert.False(form.IsModified);
		}
	}

	[Fact]
	public void SaveEncodedTemplateWritesAFileThatCheckFromBinaryReads()
	{
		using (MainForm2 form = Ui.Main())
		{
			Ui.Get<TextBox>(form, "templateTextBox").Text = "[N,19][LM]";
			string path = Ui.Temp("template.jd");
			Ui.ChooseFile(path);
			Ui.Click(form, "saveTemplateMenuItem");
			// The preview shows a code of the saved template [N,19][LM].
			string code = Ui.Get<TextBox>(form, "previewTextBox").Text;
			Assert.True(new JargCheck().CheckFromBinary(code, path));
			// Lowering the code changes its letter, which [LM] refuses, as the engine tests show
			// for a.
			Assert.False(new JargCheck().CheckFromBinary(code.ToLower(), path));
			form.IsModified = false;
		}
	}

	[Fact]
	public void CheckDialogGetsTheTemplateFromTheMainWindowAndFromAnEncodedFile()
	{
		string path = Ui.Temp("template.jarg");
		File.WriteAllText(path, "[N][L]");
		string encoded = Ui.Temp("template.jd");
		// The encoded file holds [L][N], the reverse of the opened template, so one code can fit
		// only one of them.
		new JargCore().EncodeTemplateToFile("[L][N]", encoded);
		string shown = null, fits = null, fails = null, fitsFile = null;
		using (MainForm2 form = Ui.Main())
		{
			Ui.ChooseFile(path);
			Ui.Click(form, "openMenuItem");
			// All the dialog's steps run inside act while the click below waits on the modal check
			// dialog; the results are asserted after the window is gone.
			Ui.OnDialog(dialog =>
			{
				TextBox code = Ui.Get<TextBox>(dialog, "textBoxInTemplate");
				Label result = Ui.Get<Label>(dialog, "successLabel");
				shown = Ui.Get<TextBox>(dialog, "textBoxTemplates").Text;
				// Typing into the code box updates successLabel at once.
				code.Text = "5k";
				fits = result.Text;
				code.Text = "k5";
				fails = result.Text;
				// Queued before choosing the file option, which opens a file dialog for the
				// encoded template.
				Ui.ChooseFile(encoded);
				Ui.Get<RadioButton>(dialog, "radioButtonUseRead").Checked = true;
				// Clearing first makes the same text count as a change, so the check runs again
				// against the file's template.
				code.Text = "";
				code.Text = "k5";
				fitsFile = result.Text;
			});
			Ui.Click(form, "codeTableMenuItem");
		}
		Assert.Equal("[N][L]", shown);
		Assert.Equal("Code parsed", fits);
		Assert.Equal("Code does not fit", fails);
		Assert.Equal("Code parsed", fitsFile);
	}

	[Fact]
	public void AboutBoxListsALineForEachLanguageFile()
	{
		// Starts at -1, so a dialog that never opened cannot match a file count.
		int pictures = -1;
		using (MainForm2 form = Ui.Main())
		{
			Ui.OnDialog(dialog => pictures = Ui.Get<Panel>(dialog, "MoviePanel2").Controls.OfType<PictureBox>().Count());
			Ui.Click(form, "creditsMenuItem");
		}
		Assert.Equal(Directory.GetFiles(Ui.Languages, "*.lng").Length, pictures);
	}

	[Fact]
	public void LibraryChecksAGeneratedCodeAndRejectsAWrongOne()
	{
		const string template = "[N,19][L,AZ][\"-x\"]";
		string code = new JargCore().GetCodeFromTemplate(template);
		JargCheck check = new JargCheck();
		Assert.True(check.CheckFromTemplate(code, template));
		// A leading 0 falls outside the 1 to 9 range of [N,19].
		Assert.False(check.CheckFromTemplate("0" + code.Substring(1), template));
	}
}
