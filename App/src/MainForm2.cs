/*
 * Main window of a template-driven code generator. The user builds a template in templateTextBox
 * by inserting marker sequences from buttons or hot keys. Each call to
 * JargCore.GetCodeFromTemplate turns that template into one code string, and GenerateOutput
 * repeats it countUpDown times into the output box, a file, or both. BuildLetterCode and
 * BuildNumberCode turn the range boxes into marker text and rewrite those boxes as a side effect.
 * SavedText and IsModified track unsaved edits, so opening and closing can offer to save first.
 * All feedback goes through the ShowStatus overloads, and statusTimer hides it again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using LanguageClass;
using Jarg;
using System.IO;

namespace App
{
	public class MainForm2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays null until OnFormLoad runs, and every preview and generation call goes through
		/// this instance.
		/// </summary>
		private Jarg.JargCore jargCore;
		/// <summary>
		/// Assigned in LoadLanguageStrings, and most handlers read it. Indexing a key that the
		/// loaded language lacks throws KeyNotFoundException, and only LoadLanguageStrings catches
		/// that exception.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> CurrentStrings;
		public System.Collections.Generic.Dictionary<string, string> FallbackStrings;
		/// <summary>
		/// Shared by two paths. InsertAtCursor sets it to the template caret, and OnSnippetKeyDown
		/// sets it to the snippet caret so OnSnippetTextChanged can put the caret back.
		/// </summary>
		public int CaretPosition;
		/// <summary>
		/// Set only when the template box loses focus. Clicking an insert button moves focus away
		/// first, so this records whether text was selected at that moment, and InsertAtCursor then
		/// replaces that text.
		/// </summary>
		public bool HasSelection;
		/// <summary>
		/// Raised by OnSnippetKeyDown for the Oem1 and Oemplus keys and read by the TextChanged
		/// event that follows. It stays set until the next key down.
		/// </summary>
		public bool CustomKeyPressed;
		public bool IsBusy;
		/// <summary>
		/// Recomputed on every template change by comparing the text with SavedText. Open and close
		/// read it to decide whether to ask about saving.
		/// </summary>
		public bool IsModified;
		public LocalizeMe LanguageManager;

		/// <summary>
		/// Designer container; Dispose releases it together with the timer and context menu
		/// registered in it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label noticeLabel;
		private System.Windows.Forms.ToolStripMenuItem codeTableMenuItem;
		private System.Windows.Forms.ToolStripMenuItem codeMenu;
		private System.Windows.Forms.ToolStripMenuItem regenerateMenuItem;
		private System.Windows.Forms.ToolStripSeparator fileSeparator1;
		private System.Windows.Forms.ToolStripMenuItem updateMenuItem;
		private System.Windows.Forms.ToolStripMenuItem checkUpdateMenuItem;
		private System.Windows.Forms.SaveFileDialog templateSaveDialog;
		private System.Windows.Forms.ToolStripMenuItem saveTemplateMenuItem;
		private System.Windows.Forms.ToolStripSeparator fileSeparator2;
		private System.Windows.Forms.Label generatingLabel;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Button clearOutputButton;
		private System.Windows.Forms.CheckBox omitHeaderCheckBox;
		private System.Windows.Forms.ToolStripMenuItem recentMenu;
		private System.Windows.Forms.ToolStripMenuItem lastTemplateMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearRecentMenuItem;
		private System.Windows.Forms.Button clearTemplateButton;
		private System.Windows.Forms.ToolStripSeparator recentSeparator;
		private System.Windows.Forms.SaveFileDialog outputSaveDialog;
		private System.Windows.Forms.CheckBox showOutputCheckBox;
		private System.Windows.Forms.TextBox previewTextBox;
		private System.Windows.Forms.TextBox outputTextBox;
		private System.Windows.Forms.NumericUpDown countUpDown;
		private System.Windows.Forms.Label countLabel;
		private System.Windows.Forms.Button generateButton;
		private System.Windows.Forms.Button refreshPreviewButton;
		private System.Windows.Forms.CheckBox writeToFileCheckBox;
		private System.Windows.Forms.CheckBox expandCheckBox;
		private System.Windows.Forms.Label templateLabel;
		private System.Windows.Forms.ToolStripMenuItem previewMenuItem;
		private System.Windows.Forms.ToolStripMenuItem autoGenerateMenuItem;
		private System.Windows.Forms.ToolStripSeparator codeSeparator;
		private System.Windows.Forms.GroupBox outputGroupBox;
		private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
		private System.Windows.Forms.OpenFileDialog openDialog;
		private System.Windows.Forms.SaveFileDialog saveDialog;
		private System.Windows.Forms.ToolStripMenuItem fileMenu;
		private System.Windows.Forms.ToolStripMenuItem saveAsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openMenuItem;
		private System.Windows.Forms.ToolStripMenuItem languageMenu;
		private System.Windows.Forms.ToolStripMenuItem helpMenu;
		private System.Windows.Forms.ToolStripMenuItem websiteMenuItem;
		private System.Windows.Forms.ToolStripMenuItem creditsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
		private System.Windows.Forms.ToolStripSeparator helpSeparator;
		private System.Windows.Forms.MenuStrip mainMenu;
		private System.Windows.Forms.Button lineEndButton;
		private System.Windows.Forms.Button letterCodeButton;
		private System.Windows.Forms.Button numberCodeButton;
		private System.Windows.Forms.GroupBox insertGroupBox;
		private System.Windows.Forms.Label fileNameLabel;
		private System.Windows.Forms.Label toLetterLabel;
		private System.Windows.Forms.Label fromLetterLabel;
		private System.Windows.Forms.Label toDigitLabel;
		private System.Windows.Forms.Label fromDigitLabel;
		private System.Windows.Forms.GroupBox digitRangeGroupBox;
		private System.Windows.Forms.GroupBox letterGroupBox;
		private System.Windows.Forms.Button allCodesButton;
		private System.Windows.Forms.Button spaceButton;
		private System.Windows.Forms.Button dashButton;
		private System.Windows.Forms.Button defaultsButton;
		private System.Windows.Forms.CheckBox lowerCaseCheckBox;
		private System.Windows.Forms.CheckBox upperCaseCheckBox;
		private System.Windows.Forms.TextBox fromLetterTextBox;
		private System.Windows.Forms.TextBox toLetterTextBox;
		private System.Windows.Forms.GroupBox settingsGroupBox;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel statusLabel;
		private System.Windows.Forms.Timer statusTimer;
		private System.Windows.Forms.ContextMenuStrip templateContextMenu;
		private System.Windows.Forms.TextBox snippetTextBox;
		private System.Windows.Forms.TextBox toDigitTextBox;
		private System.Windows.Forms.TextBox fromDigitTextBox;
		private System.Windows.Forms.Button insertSnippetButton;
		private System.Windows.Forms.TextBox templateTextBox;

		/// <summary>
		/// Also serves as the language tracker. SyncLanguage compares it with
		/// LanguageManager.LanguageShort and reloads the strings when they differ, so its first
		/// comparison is against this initial value. It is also the caption of the welcome box.
		/// </summary>
		public string AppTitle = "Jarg";
		/// <summary>
		/// Ends with the directory separator so file names such as the status icons can be appended
		/// directly.
		/// </summary>
		public string AppDirectory = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + Path.DirectorySeparatorChar;
		/// <summary>
		/// Wraps the snippet text inside the marker that OnInsertSnippetClick inserts.
		/// </summary>
		public string FieldSeparator = "#";
		/// <summary>
		/// Makes the welcome message appear only on the first successful LoadLanguageStrings of a
		/// run.
		/// </summary>
		public bool ShowWelcome = true;
		/// <summary>
		/// Template text as last saved or opened, which is the baseline for IsModified.
		/// </summary>
		public string SavedText = "";
		/// <summary>
		/// Empty until a save or open succeeds. While it is empty, OnSaveClick falls back to
		/// SaveAs.
		/// </summary>
		public string CurrentFilePath = "";
		/// <summary>
		/// Goes into the window title after a save or open, and into the %CL% slot of the generated
		/// file's header.
		/// </summary>
		public string BaseTitle = "";
		/// <summary>
		/// BuildLetterCode uppercases each range letter and looks it up here. Order in this array,
		/// not alphabetical order, decides whether the two ends get swapped.
		/// </summary>
		public string[] UpperLetters = new String[] {
	    "@", "C", "B", "E", "D", "G", "F", "I", "H", "K", "J", "M", "L", "O", "N", "Q", "P", "S", "R", "U", "T", "W", "V", "Y", "X", "["
	};
		public string[] LowerLetters = new String[] {
	    "`", "c", "b", "e", "d", "g", "f", "i", "h", "k", "j", "m", "l", "o", "n", "q", "p", "s", "r", "u", "t", "w", "v", "y", "x", "{"
	};
		public int[] DigitIndexes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

		/// <summary>
		/// Only creates the controls. Language, core and menu setup wait for the Load event.
		/// </summary>
		public MainForm2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Called before saving, opening and closing so dialogs and prompts use the language
		/// currently picked in the menu. It reloads only when the short language code has changed
		/// since the last call.
		/// </summary>
		public void SyncLanguage()
		{
			if (AppTitle != LanguageManager.LanguageShort){ LoadLanguageStrings(); AppTitle = LanguageManager.LanguageShort; }
		}

		/// <summary>
		/// Up and Down are swallowed while the template box has focus. Returning true marks the key
		/// as handled, so the multiline box never moves the caret between lines. Left and Right are
		/// left to OnTemplateKeyDown's block jumps.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if ((keyData == Keys.Up) || (keyData == Keys.Down))
			{
				if (templateTextBox.Focused)
				{
					return true;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Uses fixed text because it is called exactly when a language key lookup has failed.
		/// </summary>
		public void ShowLanguageError()
		{
			MessageBox.Show("Hata! Dil dosyanız hasarlı.\nYoksa yüklemediniz mi?", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public void GenerateOutput()
		{
			// Value is reset before the bounds change. The maximum is the requested code count, so
			// each written or joined line can advance the bar by its Step of 1.
			progressBar.Value = 0;
			progressBar.Minimum = 0;
			progressBar.Maximum = int.Parse(countUpDown.Text);
			generatingLabel.Visible = true;
			// Starts as Cancel so the file-writing branch is skipped when writing to a file is off
			// and no dialog is shown.
			System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Cancel;
			if (writeToFileCheckBox.Checked)
			{
				result = outputSaveDialog.ShowDialog();
			}
			// All codes are generated before anything is written or shown. With a count of 10, the
			// first call plus nine loop passes give 10 entries.
			ArrayList codes = new ArrayList();
			codes.Add(jargCore.GetCodeFromTemplate(templateTextBox.Text));
			for (int i = 1; i < countUpDown.Value; i++)
			{
				codes.Add(jargCore.GetCodeFromTemplate(templateTextBox.Text));
			}
			outputTextBox.Clear();

			if (writeToFileCheckBox.Checked)
			{
				// Both Yes and OK count as acceptance, the same test every file dialog here uses.
				if ((result == System.Windows.Forms.DialogResult.Yes) || (result == System.Windows.Forms.DialogResult.OK))
				{
					// Repaints now so generatingLabel appears before the blocking file write
					// starts.
					this.Refresh();
					string infoHeader = "";
					// Each header label comes from the language when the key exists and otherwise
					// falls back to built-in text. %CL% in the info line is replaced by BaseTitle.
					if (LanguageManager.LanguageStrings.ContainsKey("_InfoOnTop")) { infoHeader = LanguageManager.LanguageStrings["_InfoOnTop"].Replace("%CL%", BaseTitle); } else { infoHeader = "//" + BaseTitle; }
					string dateHeader = "";
					if (LanguageManager.LanguageStrings.ContainsKey("_DateStr")) { dateHeader = LanguageManager.LanguageStrings["_DateStr"]; } else { dateHeader = "Date : "; }
					string countHeader = "";
					if (LanguageManager.LanguageStrings.ContainsKey("_NoOfCodesStr")) { countHeader = LanguageManager.LanguageStrings["_NoOfCodesStr"]; } else { countHeader = "Count : "; }
					string templateHeader = "";
					if (LanguageManager.LanguageStrings.ContainsKey("_TemplateStr")) { templateHeader = LanguageManager.LanguageStrings["_TemplateStr"]; } else { templateHeader = "Template : "; }
					// Right-aligns the three labels. The longest one sets the width, shorter ones
					// get leading dashes, and all three then get one trailing dash. With the
					// fallbacks "Date : " (7), "Count : " (8) and "Template : " (11), Date gets
					// four dashes and becomes "----Date : -".
					string longest = dateHeader;
					if (countHeader.Length > longest.Length) { longest = countHeader; }
					if (templateHeader.Length > longest.Length) { longest = templateHeader; }
					while (dateHeader.Length < longest.Length) { dateHeader = "-" + dateHeader; }
					while (countHeader.Length < longest.Length) { countHeader = "-" + countHeader; }
					while (templateHeader.Length < longest.Length) { templateHeader = "-" + templateHeader; }
					dateHeader = dateHeader + "-";
					countHeader = countHeader + "-";
					templateHeader = templateHeader + "-";
					// Removes any earlier output with the same name before a new writer creates
					// the file.
					if (System.IO.File.Exists(outputSaveDialog.FileName)){ System.IO.File.Delete(outputSaveDialog.FileName); }
					StreamWriter writer = new StreamWriter(outputSaveDialog.FileName);
					// Without omitHeaderCheckBox, the file starts with a blank line, the info
					// line, two blanks, the date, count and template lines, and two more blanks.
					if (!omitHeaderCheckBox.Checked)
					{
						writer.WriteLine("");
						writer.WriteLine("-" + infoHeader);
						writer.WriteLine("");
						writer.WriteLine("");
						writer.WriteLine(dateHeader + System.DateTime.Now.ToString());
						writer.WriteLine(countHeader + countUpDown.Value.ToString());
						writer.WriteLine(templateHeader + templateTextBox.Text);
						writer.WriteLine("");
						writer.WriteLine("");
					}
					// Null or empty codes are not written, and the bar advances only for written
					// lines, so it can stop short of Maximum.
					foreach (string line in codes) {
						if (line != "" && line != null) { writer.WriteLine(line); progressBar.PerformStep(); }
					}
					writer.Close();
					progressBar.Value = 0;
					ShowStatus(LanguageManager.LanguageStrings["_FileWritten"].Replace("%FILENAME%", "#" + outputSaveDialog.FileName + "#"), false);
				}
			}

			// When writing to a file, the box shows the file as read back from disk, header
			// included. Otherwise the in-memory codes are joined with CRLF.
			if (showOutputCheckBox.Checked)
			{
				if (writeToFileCheckBox.Checked)
				{
					// Reads only when a file with the dialog's current name exists. Otherwise the
					// box stays as cleared above.
					if (System.IO.File.Exists(outputSaveDialog.FileName))
					{
						System.IO.StreamReader reader = new System.IO.StreamReader(outputSaveDialog.FileName);
						outputTextBox.Text = reader.ReadToEnd();
						reader.Close();
					}
				}
				else
				{
					// codes always has an entry at index 0 because the first code is added before
					// the generation loop, and countUpDown's minimum is 1.
					string text = codes[0].ToString();
					// Steps the bar once per appended line and repaints each time, so 10 codes
					// give 9 steps here.
					for (int i = 1; i < countUpDown.Value; i++)
					{
						text = text + "\r\n" + codes[i];
						progressBar.PerformStep();
						this.Refresh();
					}
					outputTextBox.Text = text;
				}
			}

			// Hides the busy label and empties the bar whichever branches ran.
			generatingLabel.Visible = false;
			progressBar.Value = 0;
		}
		
		/// <summary>
		/// Passes a key and default text pair for every string this form needs to LocalizeMe, then
		/// lets TranslateApplication apply the current language before reading values back. The
		/// first missing key jumps to ShowLanguageError and skips every later step, the welcome box
		/// included.
		/// </summary>
		public void LoadLanguageStrings()
		{
			try{
				LanguageManager.AddStrings("_HLPFrmTxt", "Jarg'a Hoş geldiniz.\n\nBu Program, kod oluşturmanızı sağlar.\n\nDaha fazla bilgi için Help menüsünü inceleyiniz.");

 				LanguageManager.AddStrings("_MainFormTxt", "Jarg");
 				LanguageManager.AddStrings("_NewFileName", "(Yeni Dosya)");
 				LanguageManager.AddStrings("_OpenStr", "Open");
 				LanguageManager.AddStrings("_SaveStr", "Save");
 				LanguageManager.AddStrings("_CopyToClp", "Kopyalandı!");
 				LanguageManager.AddStrings("_WriteToFile", "Yazıldı!");
 				LanguageManager.AddStrings("_Copy", "Kopyala");
 				LanguageManager.AddStrings("_PasteCP", "Kod parçacığı yapıştır");
 				LanguageManager.AddStrings("_InfoOnTop", "Bilgi:%CL%");
 				LanguageManager.AddStrings("_DateStr", "  Tarih:");
 				LanguageManager.AddStrings("_NoOfCodesStr", "  Kod Sayısı:");
 				LanguageManager.AddStrings("_TemplateStr", "  Verilen Şablon:");
 				LanguageManager.AddStrings("_FileWritten", "Dosya kaydedilmiştir!\n#%FILENAME%#");
 				LanguageManager.AddStrings("_TemplateError", "Hatalı Şablon!");
 				LanguageManager.AddStrings("_HelpAlreadyOpen", "Yardım penceresi zaten açık!");
 				LanguageManager.AddStrings("_GenerateCP", "Kod Parçası Oluştur");
 				LanguageManager.AddStrings("_CodePreviewError", "Önizlemede kod yok...");
 				LanguageManager.AddStrings("_Alert", "Uyarı!");
 				LanguageManager.AddStrings("_SaveChanges", "Dosya değiştirilmiş.\nKaydedilsin mi?");
 				LanguageManager.AddStrings("_OpenFileFilter", "Jarg Dosyaları (*.jarg)");
 				LanguageManager.AddStrings("_GenerateCPCB", "Şablonlu kod parçacığı oluştur");

				// Must run before the reads below so dialog titles and filters use the translated
				// strings.
				LanguageManager.TranslateApplication();

				saveDialog.Title = LanguageManager.LanguageStrings["_SaveStr"];
				openDialog.Title = LanguageManager.LanguageStrings["_OpenStr"];
				outputSaveDialog.Title = LanguageManager.LanguageStrings["_GenerateCPCB"];
				// Appends to whatever caption the control has at this point, so the suffix follows
				// the translated text.
				insertSnippetButton.Text = insertSnippetButton.Text + " >>";
				templateLabel.Text = templateLabel.Text + ":";

				CurrentStrings = LanguageManager.LanguageStrings;
				// Filter strings alternate description and pattern separated by '|'. _AllFiles and
				// _FileLanguageShortcuts are not among the keys registered above.
				saveDialog.Filter = LanguageManager.LanguageStrings["_OpenFileFilter"] + "|*.jarg|" + LanguageManager.LanguageStrings["_AllFiles"] + "|*.*";
				openDialog.Filter = saveDialog.Filter;
				outputSaveDialog.Filter = LanguageManager.LanguageStrings["_GenerateCPCB"] + "|*.jarg|" + LanguageManager.LanguageStrings["_AllFiles"] + "|*.*";
				templateSaveDialog.Filter = LanguageManager.LanguageStrings["_SaveStr"] + " " + LanguageManager.LanguageStrings["_FileLanguageShortcuts"] + "|*.jd|" + LanguageManager.LanguageStrings["_AllFiles"] + "|*.*";

				if (ShowWelcome){
					ShowWelcome = false;
					MessageBox.Show( CurrentStrings["_HLPFrmTxt"], AppTitle, MessageBoxButtons.OK , MessageBoxIcon.Asterisk );
				}
			}
			catch (System.Collections.Generic.KeyNotFoundException)
			{
				ShowLanguageError();
			}
		}

		/// <summary>
		/// Later checks override earlier ones. Only upper checked forces both boxes to Upper, only
		/// lower checked forces both to Lower, and both checked gives the from box Upper and the to
		/// box Lower. Neither checked does not last, because the CheckedChanged handlers re-check a
		/// box first.
		/// </summary>
		public void ApplyCaseRestriction()
		{
			if (!upperCaseCheckBox.Checked)
			{
				fromLetterTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
				toLetterTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			}
			if (!lowerCaseCheckBox.Checked)
			{
				fromLetterTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
				toLetterTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			}
			if (lowerCaseCheckBox.Checked && upperCaseCheckBox.Checked)
			{
				fromLetterTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
				toLetterTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			}
		}

		/// <summary>
		/// Stops the timer before changing the message and starts it again after, so each new
		/// message gets a full interval before OnStatusTimerTick hides it. The previous icon is
		/// disposed before a new bitmap is loaded from the ikon/xp folder.
		/// </summary>
		public void ShowStatus(string text, System.Drawing.Color color, bool important)
		{
			if (statusTimer.Enabled) { statusTimer.Enabled = false; }
			statusLabel.Text = text;
			statusLabel.ForeColor = color;
			if (statusLabel.Image != null) { statusLabel.Image.Dispose(); }
			if (important)
			{
				statusLabel.Image = new Bitmap(AppDirectory + "ikon/xp/onemli.gif");
			}
			else
			{
				statusLabel.Image = new Bitmap(AppDirectory + "ikon/xp/bilgi.gif");
			}
			statusLabel.Visible = true;
			statusTimer.Enabled = true;

		}

		/// <summary>
		/// Plain text defaults to the red important style.
		/// </summary>
		public void ShowStatus(string Text) { ShowStatus(Text, System.Drawing.Color.Red, true); }

		/// <summary>
		/// error true gives red with the important icon, and false gives blue with the info icon.
		/// </summary>
		public void ShowStatus(string Text, bool error)
		{
			if (error == true) { ShowStatus(Text); } else { ShowStatus(Text, System.Drawing.Color.Blue, false); }
		}

		/// <summary>
		/// Widens the current selection outward to the nearest '[' at or before its start and the
		/// nearest ']' at or after its end. For "ab[xyz]c" with the caret at 4, the start walks
		/// back to 2 and i walks up to 7, which selects "[xyz]". If either walk runs past the text,
		/// the exception is caught and the original selection is restored.
		/// </summary>
		public void SelectBracketBlock()
		{//Select from [ to ]
			int start = templateTextBox.SelectionStart, length = templateTextBox.SelectionLength;
			try
			{
				int i = templateTextBox.SelectionStart + templateTextBox.SelectionLength;
				while (templateTextBox.Text[templateTextBox.SelectionStart] != '[')
				{
					templateTextBox.SelectionStart--;
				}
				while (templateTextBox.Text[i - 1] != ']')
				{
					i++;
				}
				templateTextBox.SelectionLength = i - templateTextBox.SelectionStart;
			}
			catch
			{
				templateTextBox.Select(start, length);
			}
		}

		/// <summary>
		/// Builds the letter-range part of a marker and may rewrite both range boxes. maker adds
		/// the "Σ" prefix.
		/// </summary>
		public string BuildLetterCode(bool maker)
		{
			string acc = "";
			if (maker)
			{
				acc += "Σ";
			}
			// "@" or "`" at one end and "[" or "{" at the other count as the full range in either
			// direction.
			bool fullRange = ((fromLetterTextBox.Text == "@") || (fromLetterTextBox.Text == "`")) && ((toLetterTextBox.Text == "[") || (toLetterTextBox.Text == "{"));
			bool reversedFullRange = ((toLetterTextBox.Text == "@") || (toLetterTextBox.Text == "`")) && ((fromLetterTextBox.Text == "[") || (fromLetterTextBox.Text == "{"));
			if (fullRange || reversedFullRange)
			{
				// The full range is normalised to "@" and "{". A case marker is added only when
				// exactly one case is allowed, so with both cases allowed the result is just the
				// prefix.
				fromLetterTextBox.Text = "@";
				toLetterTextBox.Text = "{";
				if (upperCaseCheckBox.Checked && !lowerCaseCheckBox.Checked)
				{
					acc += "ⅼ";
				}
				if (lowerCaseCheckBox.Checked && !upperCaseCheckBox.Checked)
				{
					acc += "Ⅼ";
				}
			}
			else
			{
				// IndexOf gives -1 for a letter missing from UpperLetters, and no swap happens
				// then. From "d" to "c" looks up "D" at 4 and "C" at 1, so the boxes become "C"
				// and "D" and the result is ",CD". Swapped values come from UpperLetters, so they
				// are uppercase.
				int fromIndex = System.Array.IndexOf(UpperLetters, fromLetterTextBox.Text.ToUpper());
				int toIndex = System.Array.IndexOf(UpperLetters, toLetterTextBox.Text.ToUpper());
				if (fromIndex > toIndex && toIndex != -1)
				{
					fromLetterTextBox.Text = UpperLetters[toIndex];
					toLetterTextBox.Text = UpperLetters[fromIndex];
				}
				acc = acc + "," + fromLetterTextBox.Text + toLetterTextBox.Text;
			}

			return acc;
		}

		/// <summary>
		/// Default form includes the "Σ" prefix.
		/// </summary>
		public string BuildLetterCode()
		{
			return BuildLetterCode(true);
		}

		/// <summary>
		/// Builds the digit-range part of a marker. maker adds the "Ο" prefix.
		/// </summary>
		public string BuildNumberCode(bool maker)
		{
			string acc = "";
			if (maker)
			{
				acc += "Ο";
			}
			// 1 to 8 in either order counts as the default range and adds nothing after the
			// prefix.
			if (((fromDigitTextBox.Text == "1") && (toDigitTextBox.Text == "8")) || (((fromDigitTextBox.Text == "8") && (toDigitTextBox.Text == "1"))))
			{
				return acc;
			}
			int from, to;
			// TryParse leaves 0 for text that does not parse, so an empty box counts as 0. The
			// Leave handlers normally refill empty boxes first.
			int.TryParse(fromDigitTextBox.Text, out from);
			int.TryParse(toDigitTextBox.Text, out to);
			// Writes the ascending pair both into the result and back into the boxes. From "7" to
			// "3" gives ",37" and boxes showing 3 and 7, and equal values such as 5 and 5 give
			// ",55".
			if (from < to)
			{
				acc = acc + "," + from.ToString() + to.ToString();
				fromDigitTextBox.Text = from.ToString();
				toDigitTextBox.Text = to.ToString();
			}
			else
			{
				acc = acc + "," + to.ToString() + from.ToString();
				fromDigitTextBox.Text = to.ToString();
				toDigitTextBox.Text = from.ToString();
			}
			return acc;
		}

		public string BuildNumberCode()
		{
			return BuildNumberCode(true);
		}

		/// <summary>
		/// Splices text in at the template caret and leaves the caret just after it. For "abcd"
		/// with the caret at 2, inserting "XY" gives "abXYcd" with the caret at 4. Setting Text
		/// raises OnTemplateTextChanged, which refreshes the preview and the modified flag.
		/// </summary>
		public void InsertAtCursor(string text)
		{
			CaretPosition = templateTextBox.SelectionStart;
			int length = templateTextBox.SelectionLength;
			// HasSelection reflects the state when the box last lost focus, and the selection is
			// replaced only when it is set.
			if (HasSelection)
			{
				templateTextBox.Text = this.templateTextBox.Text.Substring(0, CaretPosition) + text + templateTextBox.Text.Substring(CaretPosition + length);
			}
			else
			{
				templateTextBox.Text = templateTextBox.Text.Substring(0, CaretPosition) + text + templateTextBox.Text.Substring(CaretPosition);
			}
			CaretPosition += text.Length;
			// Focus comes back first so the caret placement below applies to the active box.
			templateTextBox.Focus();
			templateTextBox.DeselectAll();
			templateTextBox.SelectionStart = CaretPosition;
		}

		/// <summary>
		/// Starting from inside a block, a '[' under the caret is stepped over. The caret then
		/// lands just before that block's ']'. The event is not marked handled, so the text box
		/// then applies its own Right arrow step.
		/// </summary>
		public void SelectNextBlock()
		{//Parantezin sag tarafındaki en yakın kod hangisi

			if (templateTextBox.SelectionStart < templateTextBox.Text.Length)
			{
				if (templateTextBox.Text[templateTextBox.SelectionStart] == '[')
				{
					templateTextBox.SelectionStart++;
				}
				SelectBracketBlock();
				templateTextBox.SelectionStart = templateTextBox.SelectionStart + templateTextBox.SelectionLength - 1;
				templateTextBox.SelectionLength = 0;
			}
		}

		/// <summary>
		/// Starting from after a block, the caret steps back over its ']', selects the block, and
		/// lands just after its '['. For "ab[xyz]c" with the caret at 7, the block is at 2 with
		/// length 5, so the caret ends at 3 before the box applies its own Left step.
		/// </summary>
		public void SelectPreviousBlock()
		{//Parantezin sol tarafındaki en yakın kod hangisi
			if (templateTextBox.SelectionStart > 0)
			{
				if (templateTextBox.Text[templateTextBox.SelectionStart - 1] == ']')
				{
					templateTextBox.SelectionStart--;
				}
				SelectBracketBlock();
				templateTextBox.SelectionLength = 0;
				templateTextBox.SelectionStart += 1;
			}
			else
			{
				templateTextBox.SelectionLength = 0;
			}
		}

		/// <summary>
		/// Writes the template text to the chosen file and, on success, resets the saved baseline,
		/// modified flag, path and title. Any exception is swallowed and false is returned, so
		/// OpenDocument and OnFormClosing treat a failed write like a cancelled one.
		/// </summary>
		public bool SaveAs()
		{
			System.Windows.Forms.DialogResult result = saveDialog.ShowDialog();
			if ((result == System.Windows.Forms.DialogResult.Yes) || (result == System.Windows.Forms.DialogResult.OK))
			{
				string fileName = saveDialog.FileName;
				try
				{
					StreamWriter writer = new StreamWriter(fileName);
					writer.Write(templateTextBox.Text);
					writer.Close();
					ShowStatus(CurrentStrings["_FileWritten"].Replace("%FILENAME%", "#" + fileName + "#"), false);

					SavedText = templateTextBox.Text;
					fileNameLabel.Text = CurrentStrings["_NewFileName"];
					IsModified = false;
					CurrentFilePath = saveDialog.FileName;
					// Title format is the file name, then "#Jarg: ", then BaseTitle.
					this.Text = System.IO.Path.GetFileName(CurrentFilePath) + "#Jarg: " + BaseTitle;
					return true;
				}
				catch
				{
				}
			}
			return false;
		}

		/// <summary>
		/// Button3 (Cancel) is the default answer. Yes must end in a successful SaveAs or the open
		/// is dropped, No opens without saving, and Cancel stops.
		/// </summary>
		public void OpenDocument()
		{
			if (IsModified)
			{
				System.Windows.Forms.DialogResult result = MessageBox.Show(CurrentStrings["_SaveChanges"], "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
				if (result == System.Windows.Forms.DialogResult.Yes)
				{
					if (!SaveAs()) { return; }
				}
				else
				{
					if (result == System.Windows.Forms.DialogResult.Cancel)
					{
						return;
					}
				}
			}
			System.Windows.Forms.DialogResult choice = openDialog.ShowDialog();
			if ((choice == System.Windows.Forms.DialogResult.Yes) || (choice == System.Windows.Forms.DialogResult.OK))
			{
				string fileName = openDialog.FileName;
				try
				{
					StreamReader reader = new StreamReader(fileName);
					templateTextBox.Text = reader.ReadLine();
					reader.Close();
					SavedText = templateTextBox.Text;
					fileNameLabel.Text = CurrentStrings["_NewFileName"];
					IsModified = false;
					CurrentFilePath = openDialog.FileName;
					this.Text = System.IO.Path.GetFileName(CurrentFilePath) + "#Jarg: " + BaseTitle;
					ShowStatus(CurrentStrings["_FileOpened"].Replace("%FILENAME%", "#" + fileName + "#"), false);
				}
				catch (Exception ex)
				{
					// A failed read is reported in the red status style, and the current template
					// and path stay as they were.
					ShowStatus(ex.Message);
				}
			}
		}

		public bool IsReadyToClose()
		{
			return true;
		}

		/// <summary>
		/// LanguageManager has to exist before LoadLanguageStrings, and jargCore before the first
		/// preview. The recent menu is rebuilt with only a separator and the clear item, and the
		/// caret is moved to the end of the template.
		/// </summary>
		private void OnFormLoad(object sender, System.EventArgs e)
		{
			LanguageManager = new LanguageClass.LocalizeMe(languageMenu, this, mainMenu);
			SavedText = "";
			jargCore = new Jarg.JargCore();
			LoadLanguageStrings();
			recentMenu.DropDown.Items.Clear();
			recentMenu.DropDown.Items.Add(new ToolStripSeparator());
			recentMenu.DropDown.Items.Add(clearRecentMenuItem);
			statusLabel.Text = "";
			this.Text = BaseTitle;
			templateTextBox.SelectionStart = templateTextBox.Text.Length;
			templateTextBox.SelectionLength = 0;
		}

		/// <summary>
		/// BuildNumberCode already starts with "Ο", so the default 1 to 8 range inserts "ΟΟ\".
		/// </summary>
		private void OnNumberCodeClick(object sender, System.EventArgs e){
				InsertAtCursor("Ο" + BuildNumberCode() + @"\"); }
		
		/// <summary>
		/// Snippet text is wrapped as "Ο#text#\", so "abc" becomes "Ο#abc#\". Empty text is
		/// reported instead of being inserted.
		/// </summary>
		private void OnInsertSnippetClick(object sender, System.EventArgs e){
			if (snippetTextBox.Text != "")
			{
				InsertAtCursor("Ο" + FieldSeparator + snippetTextBox.Text + FieldSeparator + @"\");
			}
			else
			{
				if (snippetTextBox.Text == "")
				{
					ShowStatus(CurrentStrings["_CodePreviewError"]);
				}
			}
		}

		/// <summary>
		/// Runs for programmatic changes too, including InsertAtCursor, opening a file and
		/// clearing. It refreshes the preview, marks unsaved changes with " *", and disables
		/// generating while the template is empty.
		/// </summary>
		private void OnTemplateTextChanged(object sender, System.EventArgs e)
		{
			previewTextBox.Text = jargCore.GetCodeFromTemplate(templateTextBox.Text);

			if (templateTextBox.Text != SavedText)
			{
				IsModified = true;
			}
			else
			{
				IsModified = false;
			}

			if (IsModified)
			{
				fileNameLabel.Text = CurrentStrings["_NewFileName"] + " *";
			}
			else
			{
				fileNameLabel.Text = CurrentStrings["_NewFileName"];
			}

			if (templateTextBox.Text == "")
			{
				generateButton.Enabled = false;
				refreshPreviewButton.Enabled = false;
			}
			else
			{
				generateButton.Enabled = true;
				refreshPreviewButton.Enabled = true;
			}
		}

		private void OnTemplateKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keys key = e.KeyCode;

			if (key == Keys.Delete)
			{
				if (templateTextBox.SelectionLength > 0)
				{
					templateTextBox.Text.Remove(templateTextBox.SelectionStart, templateTextBox.SelectionLength);
				}
				else
				{
					// Delete with no selection selects the whole bracket block at the caret,
					// stepping over a '[' under the caret first.
					if (templateTextBox.Text.Length > templateTextBox.SelectionStart)
					{
						if (templateTextBox.Text[templateTextBox.SelectionStart] == '[')
						{
							templateTextBox.SelectionStart++;
						}
						SelectBracketBlock();
						templateTextBox.Text.Remove(templateTextBox.SelectionStart, templateTextBox.SelectionLength);
					}
				}
			}

			// Left and Right jump between whole blocks before the text box applies its own arrow
			// step. F5 refreshes the preview.
			if (e.KeyCode == Keys.Left)
			{
				SelectPreviousBlock();
			}
			else
			{
				if (e.KeyCode == Keys.Right)
				{
					SelectNextBlock();
				}
				else
				{
					if (e.KeyCode == Keys.F5)
					{
						previewTextBox.Text = jargCore.GetCodeFromTemplate(templateTextBox.Text);
					}
				}
			}
		}

		private void OnTemplateKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			char c = e.KeyChar;
			// Backspace on non-empty text returns before e.Handled is set, so the text box still
			// processes it after the selection is adjusted. With no selection, the caret first
			// moves back one and the surrounding block is selected.
			if (c == (char)Keys.Back)
			{
				if (templateTextBox.Text != "")
				{
					if (templateTextBox.SelectionLength > 0)
					{
						templateTextBox.Text.Remove(templateTextBox.SelectionStart, templateTextBox.SelectionLength);
					}
					else
					{
						if (templateTextBox.SelectionStart > 0)
						{
							templateTextBox.SelectionStart--;
							SelectBracketBlock();
							templateTextBox.Text.Remove(templateTextBox.SelectionStart, templateTextBox.SelectionLength);
						}
					}
					return;
				}
			}

			// Every other key is marked handled, so typed characters never reach the template.
			// Only the hot keys below change anything.
			e.Handled = true;

			// N and L insert number and letter codes. With default settings, L gives "ΟΣ\".
			if (e.KeyChar == 'N' || e.KeyChar == 'n')
			{
				InsertAtCursor("Ο" + BuildNumberCode() + @"\");

			}
			else
			{
				if (e.KeyChar == 'L' || e.KeyChar == 'l'){
				InsertAtCursor("Ο" + BuildLetterCode() + @"\");}
				else
				{
					if (e.KeyChar == 'A' || e.KeyChar == 'a')
					{
						// A combines both ranges without their prefixes. At the defaults both
						// parts are empty, giving "Οx\".
						InsertAtCursor("Οx" + BuildLetterCode(false) + BuildNumberCode(false) + @"\");
					}
					else
					{
						if (e.KeyChar == ' ')
						{
							InsertAtCursor("Οxⅰ");
						}
						else
						{
							if (e.KeyChar == '-')
							{
								InsertAtCursor("Οxⅱ");
							}
							else
							{
								// S moves focus to the snippet box with its text selected for
								// replacement.
								if (e.KeyChar == 's' || e.KeyChar == 'S')
								{
									snippetTextBox.Focus();
									snippetTextBox.SelectAll();
								}
								else
								{
									if (e.KeyChar == '_')
									{
										InsertAtCursor("Οxⅲ");
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A click widens to the enclosing bracket block, and a click outside any block leaves the
		/// selection unchanged.
		/// </summary>
		private void OnTemplateMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SelectBracketBlock();
		}

		private void OnTemplateLeave(object sender, System.EventArgs e)
		{
			if (templateTextBox.SelectionLength > 0)
			{
				HasSelection = true;
			}
			else
			{
				HasSelection = false;
			}
		}

		private void OnSnippetKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

		}

		/// <summary>
		/// Records the snippet caret before the key changes the text, and flags whether this key is
		/// Oem1 or Oemplus.
		/// </summary>
		private void OnSnippetKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			CaretPosition = snippetTextBox.SelectionStart;

			if ((e.KeyCode == Keys.Oem1) || (e.KeyCode == Keys.Oemplus))
			{
				CustomKeyPressed = true;
			}
			else
			{
				CustomKeyPressed = false;
			}
		}

		/// <summary>
		/// After a flagged key, the template markers "Ο" and "\" are stripped from the snippet. The
		/// warning is shown right-to-left, and the caret goes back to where it was before the key.
		/// </summary>
		private void OnSnippetTextChanged(object sender, System.EventArgs e)
		{
			if (CustomKeyPressed)
			{
				snippetTextBox.Text = snippetTextBox.Text.Replace("Ο", "");
				snippetTextBox.Text = snippetTextBox.Text.Replace(@"\", "");
				statusStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				ShowStatus(CurrentStrings["_ForwOnly"], System.Drawing.Color.Red, true);
				snippetTextBox.SelectionStart = CaretPosition;
			}
		}

		/// <summary>
		/// Hides the message and undoes the right-to-left layout that OnSnippetTextChanged may have
		/// set.
		/// </summary>
		private void OnStatusTimerTick(object sender, System.EventArgs e)
		{
			statusLabel.Visible = false;
			statusTimer.Enabled = false;
			statusStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
		}

		/// <summary>
		/// An emptied box falls back to 1, the start of the default range BuildNumberCode
		/// recognises.
		/// </summary>
		private void OnFromDigitLeave(object sender, System.EventArgs e)
		{
			if (fromDigitTextBox.Text == "")
			{
				fromDigitTextBox.Text = "1";
			}
		}

		/// <summary>
		/// An emptied box falls back to 8, the end of the default range.
		/// </summary>
		private void OnToDigitLeave(object sender, System.EventArgs e)
		{
			if (toDigitTextBox.Text == "")
			{
				toDigitTextBox.Text = "8";
			}
		}

		private void OnFromDigitClick(object sender, System.EventArgs e)
		{
			fromDigitTextBox.SelectAll();
		}

		private void OnInsertGroupEnter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Changing the checkboxes raises their handlers and so reapplies the casing. "@" with "["
		/// still counts as the full letter range in BuildLetterCode.
		/// </summary>
		private void OnDefaultsClick(object sender, System.EventArgs e)
		{
			upperCaseCheckBox.Checked = true;
			lowerCaseCheckBox.Checked = true;
			fromDigitTextBox.Text = "1";
			toDigitTextBox.Text = "8";
			fromLetterTextBox.Text = "@";
			toLetterTextBox.Text = "[";
			ShowStatus(CurrentStrings["_ValuesSet"], System.Drawing.Color.Blue, false);
		}

		private void OnLetterCodeClick(object sender, System.EventArgs e)
		{
			InsertAtCursor("Ο" + BuildLetterCode() + @"\");
		}

		/// <summary>
		/// Unchecking upper case while lower case is also unchecked re-checks upper case. That
		/// raises this handler again before the casing is applied.
		/// </summary>
		private void OnUpperCaseChanged(object sender, System.EventArgs e)
		{
			if (upperCaseCheckBox.Checked == false)
			{
				if (lowerCaseCheckBox.Checked == false)
				{
					upperCaseCheckBox.Checked = true;
				}
			}
			ApplyCaseRestriction();
		}

		/// <summary>
		/// Mirror of OnUpperCaseChanged, so at least one case always stays selected.
		/// </summary>
		private void OnLowerCaseChanged(object sender, System.EventArgs e)
		{
			if (upperCaseCheckBox.Checked == false)
			{
				if (lowerCaseCheckBox.Checked == false)
				{
					lowerCaseCheckBox.Checked = true;
				}
			}
			ApplyCaseRestriction();
		}

		private void OnAllCodesClick(object sender, System.EventArgs e)
		{
			InsertAtCursor("Οx" + BuildLetterCode(false) + BuildNumberCode(false) + @"\");
		}

		private void OnSpaceClick(object sender, System.EventArgs e)
		{
			InsertAtCursor("Οxⅰ");
		}

		/// <summary>
		/// Only letters and Backspace are accepted. The default "@" and "{" can only come from
		/// code, not from typing.
		/// </summary>
		private void OnFromLetterKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!Char.IsLetter(e.KeyChar))
			{
				if ((char)Keys.Back != e.KeyChar)
				{
					ShowStatus(CurrentStrings["_Code1ERR"], System.Drawing.Color.Red, true);
					e.Handled = true;
				}
			}
		}

		private void OnToLetterKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!Char.IsLetter(e.KeyChar))
			{
				if ((char)Keys.Back != e.KeyChar)
				{
					ShowStatus(CurrentStrings["_CODE23ERR"], System.Drawing.Color.Red, true);
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Only digits and Backspace are accepted. MaxLength 1 limits each end of the range to one
		/// digit.
		/// </summary>
		private void OnFromDigitKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!Char.IsNumber(e.KeyChar))
			{
				if ((char)Keys.Back != e.KeyChar)
				{
					ShowStatus(CurrentStrings["_FromToISNum"], System.Drawing.Color.Red, true);
					e.Handled = true;
				}
			}
		}

		private void OnToDigitKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!Char.IsNumber(e.KeyChar))
			{
				if ((char)Keys.Back != e.KeyChar)
				{
					ShowStatus(CurrentStrings["_HteNum"], System.Drawing.Color.Red, true);
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// An emptied box falls back to "@", which is one end of the full letter range.
		/// </summary>
		private void OnFromLetterLeave(object sender, System.EventArgs e)
		{
			if (fromLetterTextBox.Text == "")
			{
				fromLetterTextBox.Text = "@";
			}
		}

		/// <summary>
		/// An emptied box falls back to "{", the other end of the full letter range.
		/// </summary>
		private void OnToLetterLeave(object sender, System.EventArgs e)
		{
			if (toLetterTextBox.Text == "")
			{
				toLetterTextBox.Text = "{";
			}
		}

		private void OnDashClick(object sender, System.EventArgs e)
		{
			InsertAtCursor("Οxⅱ");
		}

		/// <summary>
		/// While the snippet box has focus, Enter presses the insert button. Leaving the box
		/// removes that default again.
		/// </summary>
		private void OnSnippetEnter(object sender, EventArgs e)
		{
			AcceptButton = insertSnippetButton;
		}

		private void OnSnippetLeave(object sender, EventArgs e)
		{
			AcceptButton = null;
		}

		private void OnLineEndClick(object sender, EventArgs e)
		{
			InsertAtCursor("Οxⅲ");
		}

		private void OnFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
		}

		private void OnSaveAsClick(object sender, System.EventArgs e)
		{
			SyncLanguage();
			SaveAs();
		}

		private void OnOpenClick(object sender, System.EventArgs e)
		{
			SyncLanguage();
			OpenDocument();
		}

		/// <summary>
		/// Overwrites the known file directly. Only a template with no path yet goes through the
		/// SaveAs dialog.
		/// </summary>
		private void OnSaveClick(object sender, System.EventArgs e)
		{
			SyncLanguage();
			if (CurrentFilePath == "")
			{
				SaveAs();
			}
			else
			{
				if (System.IO.File.Exists(CurrentFilePath))
				{
					System.IO.File.Delete(CurrentFilePath);
				}
				StreamWriter writer = new StreamWriter(CurrentFilePath);
				writer.Write(templateTextBox.Text);
				writer.Close();
				SavedText = templateTextBox.Text;
				fileNameLabel.Text = CurrentStrings["_NewFileName"];
				IsModified = false;
				ShowStatus(CurrentStrings["_FileWritten"].Replace("%FILENAME%", "#" + CurrentFilePath + "#"), false);
			}
		}

		private void OnRefreshPreviewClick(object sender, System.EventArgs e)
		{
			previewTextBox.Text = jargCore.GetCodeFromTemplate(templateTextBox.Text);
		}

		/// <summary>
		/// Growing and shrinking by the same 200 pixels keeps repeated toggles balanced. Regenerate
		/// and auto-generate stay usable only while the form is expanded.
		/// </summary>
		private void OnExpandChanged(object sender, System.EventArgs e)
		{
			if (expandCheckBox.Checked)
			{
				this.Height += 200;
				outputGroupBox.Height += 200;
				regenerateMenuItem.Enabled = true;
				autoGenerateMenuItem.Enabled = true;
			}
			else
			{
				this.Height -= 200;
				outputGroupBox.Height -= 200;
				regenerateMenuItem.Enabled = false;
				autoGenerateMenuItem.Enabled = false;
			}
		}

		/// <summary>
		/// Accepts only digits and Backspace typed into the count box.
		/// </summary>
		private void OnCountKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!Char.IsNumber(e.KeyChar))
			{
				if ((char)Keys.Back != e.KeyChar)
				{
					e.Handled = true;
				}
			}
		}

		private void OnGenerateClick(object sender, EventArgs e)
		{
			GenerateOutput();
		}

		private void OnPreviewClick(object sender, System.EventArgs e)
		{
			previewTextBox.Text = jargCore.GetCodeFromTemplate(templateTextBox.Text);
		}
		
		private void OnExitClick(object sender, EventArgs e){
			Close(); }

		/// <summary>
		/// Clearing raises OnTemplateTextChanged, which disables the generate and preview buttons.
		/// </summary>
		private void OnClearTemplateClick(object sender, System.EventArgs e)
		{
			templateTextBox.Clear();
			templateTextBox.Focus();
		}

		/// <summary>
		/// Deletes the stored file in the application directory, then rebuilds the menu as a
		/// disabled last-template item, a separator and the clear item.
		/// </summary>
		private void OnClearRecentClick(object sender, System.EventArgs e)
		{
			if (System.IO.File.Exists(AppDirectory + "Son_Sablon_Dosyası.jd"))
			{
				System.IO.File.Delete(AppDirectory + "Son_Sablon_Dosyası.jd");
			}
			recentMenu.DropDown.Items.Clear();
			recentMenu.DropDown.Items.Add(lastTemplateMenuItem);
			recentMenu.DropDown.Items[0].Enabled = false;
			recentMenu.DropDown.Items.Add(new ToolStripSeparator());
			recentMenu.DropDown.Items.Add(clearRecentMenuItem);
		}

		/// <summary>
		/// Same three-way prompt as OpenDocument. A failed SaveAs after Yes cancels the close, any
		/// answer other than No cancels it, and No closes without saving.
		/// </summary>
		private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			SyncLanguage();
			if (IsModified)
			{
				System.Windows.Forms.DialogResult result = MessageBox.Show(CurrentStrings["_SaveChanges"], "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
				if (result == System.Windows.Forms.DialogResult.Yes)
				{
					if (!SaveAs())
					{
						e.Cancel = true;
						return;
					}
				}
				else
				{
					if (result != System.Windows.Forms.DialogResult.No)
					{
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// Together with OnWriteToFileChanged, keeps at least one output target checked, so
		/// GenerateOutput always shows or writes something.
		/// </summary>
		private void OnShowOutputChanged(object sender, EventArgs e)
		{
			if (showOutputCheckBox.Checked == false)
			{
				if (writeToFileCheckBox.Checked == false)
				{
					showOutputCheckBox.Checked = true;
				}
			}
		}

		private void OnWriteToFileChanged(object sender, EventArgs e)
		{
			if (showOutputCheckBox.Checked == false)
			{
				if (writeToFileCheckBox.Checked == false)
				{
					writeToFileCheckBox.Checked = true;
				}
			}
		}

		/// <summary>
		/// Also clears the remembered output file name, so a later display pass with writing on
		/// finds no file to read back.
		/// </summary>
		private void OnClearOutputClick(object sender, System.EventArgs e)
		{
			previewTextBox.Clear();
			outputTextBox.Clear();
			outputSaveDialog.FileName = "";
		}

		/// <summary>
		/// EncodeTemplateToFile decides success. The message uses _TemplateSaved when that key
		/// exists, then _FileWritten, and otherwise nothing is shown.
		/// </summary>
		private void OnSaveTemplateClick(object sender, System.EventArgs e)
		{
			SyncLanguage();
			System.Windows.Forms.DialogResult result = templateSaveDialog.ShowDialog();
			if ((result == System.Windows.Forms.DialogResult.Yes) || (result == System.Windows.Forms.DialogResult.OK))
			{
				if (jargCore.EncodeTemplateToFile(templateTextBox.Text, templateSaveDialog.FileName))
				{ 
					if (LanguageManager.LanguageStrings.ContainsKey("_TemplateSaved"))
					{
                        ShowStatus(LanguageManager.LanguageStrings["_TemplateSaved"].Replace("%FILENAME%", "#" + templateSaveDialog.FileName + "#"), false);
					}
					else if (LanguageManager.LanguageStrings.ContainsKey("_FileWritten"))
					{
						ShowStatus(LanguageManager.LanguageStrings["_FileWritten"].Replace("%FILENAME%", "#" + templateSaveDialog.FileName + "#"), false);
					}					
				}
			}
		}

		private void OnCreditsClick(object sender, System.EventArgs e)
		{
			CreditsForm credits = new CreditsForm();
			credits.ShowDialog();
		}

		private void OnRegenerateClick(object sender, System.EventArgs e)
		{
			GenerateOutput();
		}

		/// <summary>
		/// Does nothing for an empty template. Otherwise both output targets are forced on before
		/// generating.
		/// </summary>
		private void OnAutoGenerateClick(object sender, System.EventArgs e)
		{
			if (templateTextBox.Text != "")
			{
				writeToFileCheckBox.Checked = true;
				showOutputCheckBox.Checked = true;
				GenerateOutput();
			}
		}

		/// <summary>
		/// Writes the raw template text to info.xml in the application directory before opening the
		/// code table window modally.
		/// </summary>
		private void OnCodeTableClick(object sender, System.EventArgs e)
		{
			StreamWriter writer = new StreamWriter(AppDirectory + "info.xml");
			writer.Write(templateTextBox.Text);
			writer.Close();
			MainForm codeTable = new MainForm();
			codeTable.ShowDialog();
		}

		private void OnWebsiteClick(object sender, System.EventArgs e)
		{
            System.Diagnostics.Process.Start("http://project.example");
		}

		/// <summary>
		/// Releases the designer container when disposing, then lets the base form release its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup that connects every handler above. countUpDown allows 1 to 1,000,000 with
		/// a default of 10, statusTimer fires after 5000 ms, and each range text box takes one
		/// character.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
            this.templateTextBox = new System.Windows.Forms.TextBox();
            this.templateContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fileNameLabel = new System.Windows.Forms.Label();
            this.insertGroupBox = new System.Windows.Forms.GroupBox();
            this.clearTemplateButton = new System.Windows.Forms.Button();
            this.lineEndButton = new System.Windows.Forms.Button();
            this.spaceButton = new System.Windows.Forms.Button();
            this.dashButton = new System.Windows.Forms.Button();
            this.allCodesButton = new System.Windows.Forms.Button();
            this.letterCodeButton = new System.Windows.Forms.Button();
            this.snippetTextBox = new System.Windows.Forms.TextBox();
            this.insertSnippetButton = new System.Windows.Forms.Button();
            this.numberCodeButton = new System.Windows.Forms.Button();
            this.templateLabel = new System.Windows.Forms.Label();
            this.toDigitTextBox = new System.Windows.Forms.TextBox();
            this.fromDigitTextBox = new System.Windows.Forms.TextBox();
            this.statusTimer = new System.Windows.Forms.Timer(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.settingsGroupBox = new System.Windows.Forms.GroupBox();
            this.digitRangeGroupBox = new System.Windows.Forms.GroupBox();
            this.fromDigitLabel = new System.Windows.Forms.Label();
            this.toDigitLabel = new System.Windows.Forms.Label();
            this.letterGroupBox = new System.Windows.Forms.GroupBox();
            this.lowerCaseCheckBox = new System.Windows.Forms.CheckBox();
            this.upperCaseCheckBox = new System.Windows.Forms.CheckBox();
            this.toLetterLabel = new System.Windows.Forms.Label();
            this.toLetterTextBox = new System.Windows.Forms.TextBox();
            this.fromLetterLabel = new System.Windows.Forms.Label();
            this.fromLetterTextBox = new System.Windows.Forms.TextBox();
            this.defaultsButton = new System.Windows.Forms.Button();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.lastTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.clearRecentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.codeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.previewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regenerateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoGenerateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.codeSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.codeTableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.websiteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.checkUpdateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.creditsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.generatingLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.clearOutputButton = new System.Windows.Forms.Button();
            this.omitHeaderCheckBox = new System.Windows.Forms.CheckBox();
            this.showOutputCheckBox = new System.Windows.Forms.CheckBox();
            this.previewTextBox = new System.Windows.Forms.TextBox();
            this.countLabel = new System.Windows.Forms.Label();
            this.countUpDown = new System.Windows.Forms.NumericUpDown();
            this.refreshPreviewButton = new System.Windows.Forms.Button();
            this.generateButton = new System.Windows.Forms.Button();
            this.writeToFileCheckBox = new System.Windows.Forms.CheckBox();
            this.expandCheckBox = new System.Windows.Forms.CheckBox();
            this.outputTextBox = new System.Windows.Forms.TextBox();
            this.outputSaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.templateSaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.noticeLabel = new System.Windows.Forms.Label();
            this.insertGroupBox.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.settingsGroupBox.SuspendLayout();
            this.digitRangeGroupBox.SuspendLayout();
            this.letterGroupBox.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.outputGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // templateTextBox
            // 
            this.templateTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.templateTextBox.ContextMenuStrip = this.templateContextMenu;
            this.templateTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.templateTextBox.Font = new System.Drawing.Font("Jarg", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.templateTextBox.Location = new System.Drawing.Point(10, 60);
            this.templateTextBox.Multiline = true;
            this.templateTextBox.Name = "templateTextBox";
            this.templateTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.templateTextBox.Size = new System.Drawing.Size(657, 55);
            this.templateTextBox.TabIndex = 1;
            this.templateTextBox.TextChanged += new System.EventHandler(this.OnTemplateTextChanged);
            this.templateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTemplateKeyDown);
            this.templateTextBox.Leave += new System.EventHandler(this.OnTemplateLeave);
            this.templateTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTemplateKeyPress);
            this.templateTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTemplateMouseUp);
            // 
            // templateContextMenu
            // 
            this.templateContextMenu.Name = "templateContextMenu";
            this.templateContextMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.Font = new System.Drawing.Font("Jarg", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileNameLabel.Location = new System.Drawing.Point(12, 33);
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.Size = new System.Drawing.Size(655, 23);
            this.fileNameLabel.TabIndex = 0;
            this.fileNameLabel.Text = "Henüz Bir şablon kaydetmediniz!";
            this.fileNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fileNameLabel.UseMnemonic = false;
            // 
            // insertGroupBox
            // 
            this.insertGroupBox.Controls.Add(this.clearTemplateButton);
            this.insertGroupBox.Controls.Add(this.lineEndButton);
            this.insertGroupBox.Controls.Add(this.spaceButton);
            this.insertGroupBox.Controls.Add(this.dashButton);
            this.insertGroupBox.Controls.Add(this.allCodesButton);
            this.insertGroupBox.Controls.Add(this.letterCodeButton);
            this.insertGroupBox.Controls.Add(this.snippetTextBox);
            this.insertGroupBox.Controls.Add(this.insertSnippetButton);
            this.insertGroupBox.Controls.Add(this.numberCodeButton);
            this.insertGroupBox.Location = new System.Drawing.Point(12, 120);
            this.insertGroupBox.Name = "insertGroupBox";
            this.insertGroupBox.Size = new System.Drawing.Size(413, 194);
            this.insertGroupBox.TabIndex = 2;
            this.insertGroupBox.TabStop = false;
            this.insertGroupBox.Text = "kodPratikEkle";
            this.insertGroupBox.Enter += new System.EventHandler(this.OnInsertGroupEnter);
            // 
            // clearTemplateButton
            // 
            this.clearTemplateButton.Font = new System.Drawing.Font("Jarg", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearTemplateButton.ForeColor = System.Drawing.Color.Red;
            this.clearTemplateButton.Location = new System.Drawing.Point(6, 137);
            this.clearTemplateButton.Name = "clearTemplateButton";
            this.clearTemplateButton.Size = new System.Drawing.Size(399, 51);
            this.clearTemplateButton.TabIndex = 11;
            this.clearTemplateButton.Text = "Alanı Temizle";
            this.clearTemplateButton.UseVisualStyleBackColor = true;
            this.clearTemplateButton.Click += new System.EventHandler(this.OnClearTemplateClick);
            // 
            // lineEndButton
            // 
            this.lineEndButton.Location = new System.Drawing.Point(208, 79);
            this.lineEndButton.Name = "lineEndButton";
            this.lineEndButton.Size = new System.Drawing.Size(197, 23);
            this.lineEndButton.TabIndex = 8;
            this.lineEndButton.Text = "Satır Sonu koda ÖRNEK: ⅲ";
            this.lineEndButton.UseVisualStyleBackColor = true;
            this.lineEndButton.Click += new System.EventHandler(this.OnLineEndClick);
            // 
            // spaceButton
            // 
            this.spaceButton.Location = new System.Drawing.Point(6, 79);
            this.spaceButton.Name = "spaceButton";
            this.spaceButton.Size = new System.Drawing.Size(197, 23);
            this.spaceButton.TabIndex = 7;
            this.spaceButton.Text = "Kod Parçacığı ÖRNEK: Ο";
            this.spaceButton.UseVisualStyleBackColor = true;
            this.spaceButton.Click += new System.EventHandler(this.OnSpaceClick);
            // 
            // dashButton
            // 
            this.dashButton.Location = new System.Drawing.Point(209, 50);
            this.dashButton.Name = "dashButton";
            this.dashButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dashButton.Size = new System.Drawing.Size(197, 23);
            this.dashButton.TabIndex = 6;
            this.dashButton.Text = "ⅰ --> Boşluk";
            this.dashButton.UseVisualStyleBackColor = true;
            this.dashButton.Click += new System.EventHandler(this.OnDashClick);
            // 
            // allCodesButton
            // 
            this.allCodesButton.Location = new System.Drawing.Point(6, 50);
            this.allCodesButton.Name = "allCodesButton";
            this.allCodesButton.Size = new System.Drawing.Size(197, 23);
            this.allCodesButton.TabIndex = 5;
            this.allCodesButton.Text = "Tüm Kodlar ÖRNEK: Ο";
            this.allCodesButton.UseVisualStyleBackColor = true;
            this.allCodesButton.Click += new System.EventHandler(this.OnAllCodesClick);
            // 
            // letterCodeButton
            // 
            this.letterCodeButton.Location = new System.Drawing.Point(209, 21);
            this.letterCodeButton.Name = "letterCodeButton";
            this.letterCodeButton.Size = new System.Drawing.Size(197, 23);
            this.letterCodeButton.TabIndex = 4;
            this.letterCodeButton.Text = "Kalıp Kodu ÖRNEK: x";
            this.letterCodeButton.UseVisualStyleBackColor = true;
            this.letterCodeButton.Click += new System.EventHandler(this.OnLetterCodeClick);
            // 
            // snippetTextBox
            // 
            this.snippetTextBox.Location = new System.Drawing.Point(209, 110);
            this.snippetTextBox.MaxLength = 1000;
            this.snippetTextBox.Name = "snippetTextBox";
            this.snippetTextBox.Size = new System.Drawing.Size(196, 20);
            this.snippetTextBox.TabIndex = 10;
            this.snippetTextBox.Text = "1Yalancı";
            this.snippetTextBox.TextChanged += new System.EventHandler(this.OnSnippetTextChanged);
            this.snippetTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSnippetKeyDown);
            this.snippetTextBox.Leave += new System.EventHandler(this.OnSnippetLeave);
            this.snippetTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnSnippetKeyPress);
            this.snippetTextBox.Enter += new System.EventHandler(this.OnSnippetEnter);
            // 
            // insertSnippetButton
            // 
            this.insertSnippetButton.Location = new System.Drawing.Point(6, 108);
            this.insertSnippetButton.Name = "insertSnippetButton";
            this.insertSnippetButton.Size = new System.Drawing.Size(197, 23);
            this.insertSnippetButton.TabIndex = 9;
            this.insertSnippetButton.Text = "Kod Parçacığı Kopyala ÖRNEK: Ο";
            this.insertSnippetButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.insertSnippetButton.UseVisualStyleBackColor = true;
            this.insertSnippetButton.Click += new System.EventHandler(this.OnInsertSnippetClick);
            // 
            // numberCodeButton
            // 
            this.numberCodeButton.Location = new System.Drawing.Point(6, 21);
            this.numberCodeButton.Name = "numberCodeButton";
            this.numberCodeButton.Size = new System.Drawing.Size(197, 23);
            this.numberCodeButton.TabIndex = 3;
            this.numberCodeButton.Text = "Büyük Kalıp Kodu ÖRNEK: X";
            this.numberCodeButton.UseVisualStyleBackColor = true;
            this.numberCodeButton.Click += new System.EventHandler(this.OnNumberCodeClick);
            // 
            // templateLabel
            // 
            this.templateLabel.Font = new System.Drawing.Font("Jarg", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.templateLabel.Location = new System.Drawing.Point(13, 23);
            this.templateLabel.Name = "templateLabel";
            this.templateLabel.Size = new System.Drawing.Size(474, 17);
            this.templateLabel.TabIndex = 24;
            this.templateLabel.Text = "Kalıp";
            this.templateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.templateLabel.UseMnemonic = false;
            // 
            // toDigitTextBox
            // 
            this.toDigitTextBox.Location = new System.Drawing.Point(177, 16);
            this.toDigitTextBox.MaxLength = 1;
            this.toDigitTextBox.Name = "toDigitTextBox";
            this.toDigitTextBox.Size = new System.Drawing.Size(17, 20);
            this.toDigitTextBox.TabIndex = 23;
            this.toDigitTextBox.Text = "8";
            this.toDigitTextBox.Leave += new System.EventHandler(this.OnToDigitLeave);
            this.toDigitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnToDigitKeyPress);
            // 
            // fromDigitTextBox
            // 
            this.fromDigitTextBox.Location = new System.Drawing.Point(70, 16);
            this.fromDigitTextBox.MaxLength = 1;
            this.fromDigitTextBox.Name = "fromDigitTextBox";
            this.fromDigitTextBox.Size = new System.Drawing.Size(17, 20);
            this.fromDigitTextBox.TabIndex = 21;
            this.fromDigitTextBox.Text = "1";
            this.fromDigitTextBox.Click += new System.EventHandler(this.OnFromDigitClick);
            this.fromDigitTextBox.Leave += new System.EventHandler(this.OnFromDigitLeave);
            this.fromDigitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnFromDigitKeyPress);
            // 
            // statusTimer
            // 
            this.statusTimer.Interval = 5000;
            this.statusTimer.Tick += new System.EventHandler(this.OnStatusTimerTick);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 425);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(679, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 30;
            this.statusStrip.Text = "";
            // 
            // statusLabel
            // 
            this.statusLabel.ForeColor = System.Drawing.Color.Red;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(23, 17);
            this.statusLabel.Text = "...";
            // 
            // settingsGroupBox
            // 
            this.settingsGroupBox.Controls.Add(this.digitRangeGroupBox);
            this.settingsGroupBox.Controls.Add(this.letterGroupBox);
            this.settingsGroupBox.Controls.Add(this.defaultsButton);
            this.settingsGroupBox.Location = new System.Drawing.Point(437, 121);
            this.settingsGroupBox.Name = "settingsGroupBox";
            this.settingsGroupBox.Size = new System.Drawing.Size(232, 193);
            this.settingsGroupBox.TabIndex = 11;
            this.settingsGroupBox.TabStop = false;
            this.settingsGroupBox.Text = "aracGenelAyar";
            // 
            // digitRangeGroupBox
            // 
            this.digitRangeGroupBox.Controls.Add(this.toDigitTextBox);
            this.digitRangeGroupBox.Controls.Add(this.fromDigitTextBox);
            this.digitRangeGroupBox.Controls.Add(this.fromDigitLabel);
            this.digitRangeGroupBox.Controls.Add(this.toDigitLabel);
            this.digitRangeGroupBox.Location = new System.Drawing.Point(14, 94);
            this.digitRangeGroupBox.Name = "digitRangeGroupBox";
            this.digitRangeGroupBox.Size = new System.Drawing.Size(206, 45);
            this.digitRangeGroupBox.TabIndex = 19;
            this.digitRangeGroupBox.TabStop = false;
            this.digitRangeGroupBox.Text = "asciiSayiAralık";
            // 
            // fromDigitLabel
            // 
            this.fromDigitLabel.Location = new System.Drawing.Point(6, 16);
            this.fromDigitLabel.Name = "fromDigitLabel";
            this.fromDigitLabel.Size = new System.Drawing.Size(58, 21);
            this.fromDigitLabel.TabIndex = 20;
            this.fromDigitLabel.Text = "Başlangıç";
            this.fromDigitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toDigitLabel
            // 
            this.toDigitLabel.Location = new System.Drawing.Point(113, 15);
            this.toDigitLabel.Name = "toDigitLabel";
            this.toDigitLabel.Size = new System.Drawing.Size(58, 21);
            this.toDigitLabel.TabIndex = 22;
            this.toDigitLabel.Text = "Bitiş";
            this.toDigitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // letterGroupBox
            // 
            this.letterGroupBox.Controls.Add(this.lowerCaseCheckBox);
            this.letterGroupBox.Controls.Add(this.upperCaseCheckBox);
            this.letterGroupBox.Controls.Add(this.toLetterLabel);
            this.letterGroupBox.Controls.Add(this.toLetterTextBox);
            this.letterGroupBox.Controls.Add(this.fromLetterLabel);
            this.letterGroupBox.Controls.Add(this.fromLetterTextBox);
            this.letterGroupBox.Location = new System.Drawing.Point(14, 20);
            this.letterGroupBox.Name = "letterGroupBox";
            this.letterGroupBox.Size = new System.Drawing.Size(206, 68);
            this.letterGroupBox.TabIndex = 12;
            this.letterGroupBox.TabStop = false;
            this.letterGroupBox.Text = "Kod Harflerinin Şekli";
            // 
            // lowerCaseCheckBox
            // 
            this.lowerCaseCheckBox.Checked = true;
            this.lowerCaseCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lowerCaseCheckBox.Location = new System.Drawing.Point(21, 36);
            this.lowerCaseCheckBox.Name = "lowerCaseCheckBox";
            this.lowerCaseCheckBox.Size = new System.Drawing.Size(86, 24);
            this.lowerCaseCheckBox.TabIndex = 14;
            this.lowerCaseCheckBox.Text = "Küçük Harf";
            this.lowerCaseCheckBox.UseVisualStyleBackColor = true;
            this.lowerCaseCheckBox.CheckedChanged += new System.EventHandler(this.OnLowerCaseChanged);
            // 
            // upperCaseCheckBox
            // 
            this.upperCaseCheckBox.Checked = true;
            this.upperCaseCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.upperCaseCheckBox.Location = new System.Drawing.Point(21, 15);
            this.upperCaseCheckBox.Name = "upperCaseCheckBox";
            this.upperCaseCheckBox.Size = new System.Drawing.Size(86, 24);
            this.upperCaseCheckBox.TabIndex = 13;
            this.upperCaseCheckBox.Text = "Büyük Harf";
            this.upperCaseCheckBox.UseVisualStyleBackColor = true;
            this.upperCaseCheckBox.CheckedChanged += new System.EventHandler(this.OnUpperCaseChanged);
            // 
            // toLetterLabel
            // 
            this.toLetterLabel.Location = new System.Drawing.Point(113, 37);
            this.toLetterLabel.Name = "toLetterLabel";
            this.toLetterLabel.Size = new System.Drawing.Size(58, 21);
            this.toLetterLabel.TabIndex = 16;
            this.toLetterLabel.Text = "Bitiş";
            this.toLetterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toLetterTextBox
            // 
            this.toLetterTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.toLetterTextBox.Location = new System.Drawing.Point(177, 38);
            this.toLetterTextBox.MaxLength = 1;
            this.toLetterTextBox.Name = "toLetterTextBox";
            this.toLetterTextBox.Size = new System.Drawing.Size(17, 20);
            this.toLetterTextBox.TabIndex = 18;
            this.toLetterTextBox.Text = "{";
            this.toLetterTextBox.Leave += new System.EventHandler(this.OnToLetterLeave);
            this.toLetterTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnToLetterKeyPress);
            // 
            // fromLetterLabel
            // 
            this.fromLetterLabel.Location = new System.Drawing.Point(113, 16);
            this.fromLetterLabel.Name = "fromLetterLabel";
            this.fromLetterLabel.Size = new System.Drawing.Size(58, 21);
            this.fromLetterLabel.TabIndex = 15;
            this.fromLetterLabel.Text = "Başlangıç";
            this.fromLetterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fromLetterTextBox
            // 
            this.fromLetterTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fromLetterTextBox.Location = new System.Drawing.Point(177, 17);
            this.fromLetterTextBox.MaxLength = 1;
            this.fromLetterTextBox.Name = "fromLetterTextBox";
            this.fromLetterTextBox.Size = new System.Drawing.Size(17, 20);
            this.fromLetterTextBox.TabIndex = 17;
            this.fromLetterTextBox.Text = "@";
            this.fromLetterTextBox.Leave += new System.EventHandler(this.OnFromLetterLeave);
            this.fromLetterTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnFromLetterKeyPress);
            // 
            // defaultsButton
            // 
            this.defaultsButton.Location = new System.Drawing.Point(14, 155);
            this.defaultsButton.Name = "defaultsButton";
            this.defaultsButton.Size = new System.Drawing.Size(206, 23);
            this.defaultsButton.TabIndex = 23;
            this.defaultsButton.Text = "Varsayılan Değerlere Dön";
            this.defaultsButton.UseVisualStyleBackColor = true;
            this.defaultsButton.Click += new System.EventHandler(this.OnDefaultsClick);
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.codeMenu,
            this.languageMenu,
            this.helpMenu});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(679, 24);
            this.mainMenu.TabIndex = 31;
            this.mainMenu.Text = "menuStrip1";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openMenuItem,
            this.recentMenu,
            this.fileSeparator1,
            this.saveMenuItem,
            this.saveAsMenuItem,
            this.saveTemplateMenuItem,
            this.fileSeparator2,
            this.exitMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(69, 20);
            this.fileMenu.Text = "Dosya";
            // 
            // openMenuItem
            // 
            this.openMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("send1.Image")));
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openMenuItem.Size = new System.Drawing.Size(241, 22);
            this.openMenuItem.Text = "Aç";
            this.openMenuItem.Click += new System.EventHandler(this.OnOpenClick);
            // 
            // recentMenu
            // 
            this.recentMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lastTemplateMenuItem,
            this.recentSeparator,
            this.clearRecentMenuItem});
            this.recentMenu.Name = "recentMenu";
            this.recentMenu.Size = new System.Drawing.Size(241, 22);
            this.recentMenu.Text = "Son Kullanılanlar";
            this.recentMenu.Visible = false;
            // 
            // lastTemplateMenuItem
            // 
            this.lastTemplateMenuItem.Enabled = false;
            this.lastTemplateMenuItem.Name = "lastTemplateMenuItem";
            this.lastTemplateMenuItem.Size = new System.Drawing.Size(200, 22);
            this.lastTemplateMenuItem.Text = "Son Şablon Dosyası";
            // 
            // recentSeparator
            // 
            this.recentSeparator.Name = "recentSeparator";
            this.recentSeparator.Size = new System.Drawing.Size(197, 6);
            // 
            // clearRecentMenuItem
            // 
            this.clearRecentMenuItem.Name = "clearRecentMenuItem";
            this.clearRecentMenuItem.Size = new System.Drawing.Size(200, 22);
            this.clearRecentMenuItem.Text = "Listeyi Temizle";
            this.clearRecentMenuItem.Click += new System.EventHandler(this.OnClearRecentClick);
            // 
            // fileSeparator1
            // 
            this.fileSeparator1.Name = "fileSeparator1";
            this.fileSeparator1.Size = new System.Drawing.Size(238, 6);
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("send1g.Image")));
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveMenuItem.Size = new System.Drawing.Size(241, 22);
            this.saveMenuItem.Text = "Kaydet";
            this.saveMenuItem.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // saveAsMenuItem
            // 
            this.saveAsMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("send1k.Image")));
            this.saveAsMenuItem.Name = "saveAsMenuItem";
            this.saveAsMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.S)));
            this.saveAsMenuItem.Size = new System.Drawing.Size(241, 22);
            this.saveAsMenuItem.Text = "Farklı Kaydet";
            this.saveAsMenuItem.Click += new System.EventHandler(this.OnSaveAsClick);
            // 
            // saveTemplateMenuItem
            // 
            this.saveTemplateMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("send1c.Image")));
            this.saveTemplateMenuItem.Name = "saveTemplateMenuItem";
            this.saveTemplateMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.saveTemplateMenuItem.Size = new System.Drawing.Size(241, 22);
            this.saveTemplateMenuItem.Text = "Oluştur";
            this.saveTemplateMenuItem.Click += new System.EventHandler(this.OnSaveTemplateClick);
            // 
            // fileSeparator2
            // 
            this.fileSeparator2.Name = "fileSeparator2";
            this.fileSeparator2.Size = new System.Drawing.Size(238, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("send1y.Image")));
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.exitMenuItem.Size = new System.Drawing.Size(241, 22);
            this.exitMenuItem.Text = "Çık";
            this.exitMenuItem.Click += new System.EventHandler(this.OnExitClick);
            // 
            // codeMenu
            // 
            this.codeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.previewMenuItem,
            this.regenerateMenuItem,
            this.autoGenerateMenuItem,
            this.codeSeparator,
            this.codeTableMenuItem});
            this.codeMenu.Name = "codeMenu";
            this.codeMenu.Size = new System.Drawing.Size(47, 20);
            this.codeMenu.Text = "Kod";
            // 
            // previewMenuItem
            // 
            this.previewMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tsd2.Image")));
            this.previewMenuItem.Name = "previewMenuItem";
            this.previewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.previewMenuItem.Size = new System.Drawing.Size(249, 22);
            this.previewMenuItem.Text = "Şablon Önizleme";
            this.previewMenuItem.Click += new System.EventHandler(this.OnPreviewClick);
            // 
            // regenerateMenuItem
            // 
            this.regenerateMenuItem.Enabled = false;
            this.regenerateMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tsd3s.Image")));
            this.regenerateMenuItem.Name = "regenerateMenuItem";
            this.regenerateMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.regenerateMenuItem.Size = new System.Drawing.Size(249, 22);
            this.regenerateMenuItem.Text = "Yenile";
            this.regenerateMenuItem.Click += new System.EventHandler(this.OnRegenerateClick);
            // 
            // autoGenerateMenuItem
            // 
            this.autoGenerateMenuItem.Enabled = false;
            this.autoGenerateMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tsd5.Image")));
            this.autoGenerateMenuItem.Name = "autoGenerateMenuItem";
            this.autoGenerateMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.autoGenerateMenuItem.Size = new System.Drawing.Size(249, 22);
            this.autoGenerateMenuItem.Text = "Otomatik";
            this.autoGenerateMenuItem.Click += new System.EventHandler(this.OnAutoGenerateClick);
            // 
            // codeSeparator
            // 
            this.codeSeparator.Name = "codeSeparator";
            this.codeSeparator.Size = new System.Drawing.Size(246, 6);
            // 
            // codeTableMenuItem
            // 
            this.codeTableMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("send3c.Image")));
            this.codeTableMenuItem.Name = "codeTableMenuItem";
            this.codeTableMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
            this.codeTableMenuItem.Size = new System.Drawing.Size(249, 22);
            this.codeTableMenuItem.Text = "Şablon Dosyası Kaydet";
            this.codeTableMenuItem.Click += new System.EventHandler(this.OnCodeTableClick);
            // 
            // languageMenu
            // 
            this.languageMenu.Name = "languageMenu";
            this.languageMenu.Size = new System.Drawing.Size(71, 20);
            this.languageMenu.Text = "Dil";
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.websiteMenuItem,
            this.helpSeparator,
            this.checkUpdateMenuItem,
            this.updateMenuItem,
            this.creditsMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(24, 20);
            this.helpMenu.Text = "Gelir";
            // 
            // websiteMenuItem
            // 
            this.websiteMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tsd5b.Image")));
            this.websiteMenuItem.Name = "websiteMenuItem";
            this.websiteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.websiteMenuItem.Size = new System.Drawing.Size(207, 22);
            this.websiteMenuItem.Text = "Yardım";
            this.websiteMenuItem.Click += new System.EventHandler(this.OnWebsiteClick);
            // 
            // helpSeparator
            // 
            this.helpSeparator.Name = "helpSeparator";
            this.helpSeparator.Size = new System.Drawing.Size(204, 6);
            // 
            // checkUpdateMenuItem
            // 
            this.checkUpdateMenuItem.Enabled = false;
            this.checkUpdateMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkUpdateMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tsd5z.Image")));
            this.checkUpdateMenuItem.Name = "checkUpdateMenuItem";
            this.checkUpdateMenuItem.Size = new System.Drawing.Size(207, 22);
            this.checkUpdateMenuItem.Text = "Kontrol";
            this.checkUpdateMenuItem.Visible = false;
            // 
            // updateMenuItem
            // 
            this.updateMenuItem.Enabled = false;
            this.updateMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tsd5q.Image")));
            this.updateMenuItem.Name = "updateMenuItem";
            this.updateMenuItem.Size = new System.Drawing.Size(207, 22);
            this.updateMenuItem.Text = "Güncelle";
            this.updateMenuItem.Visible = false;
            // 
            // creditsMenuItem
            // 
            this.creditsMenuItem.Name = "creditsMenuItem";
            this.creditsMenuItem.Size = new System.Drawing.Size(207, 22);
            this.creditsMenuItem.Text = "Hakkında";
            this.creditsMenuItem.Click += new System.EventHandler(this.OnCreditsClick);
            // 
            // saveDialog
            // 
            this.saveDialog.Title = "Aç...";
            // 
            // openDialog
            // 
            this.openDialog.Title = "Aç...";
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Controls.Add(this.generatingLabel);
            this.outputGroupBox.Controls.Add(this.progressBar);
            this.outputGroupBox.Controls.Add(this.clearOutputButton);
            this.outputGroupBox.Controls.Add(this.omitHeaderCheckBox);
            this.outputGroupBox.Controls.Add(this.showOutputCheckBox);
            this.outputGroupBox.Controls.Add(this.previewTextBox);
            this.outputGroupBox.Controls.Add(this.countLabel);
            this.outputGroupBox.Controls.Add(this.countUpDown);
            this.outputGroupBox.Controls.Add(this.refreshPreviewButton);
            this.outputGroupBox.Controls.Add(this.generateButton);
            this.outputGroupBox.Controls.Add(this.writeToFileCheckBox);
            this.outputGroupBox.Controls.Add(this.expandCheckBox);
            this.outputGroupBox.Controls.Add(this.outputTextBox);
            this.outputGroupBox.Controls.Add(this.templateLabel);
            this.outputGroupBox.Location = new System.Drawing.Point(12, 320);
            this.outputGroupBox.Name = "outputGroupBox";
            this.outputGroupBox.Size = new System.Drawing.Size(655, 97);
            this.outputGroupBox.TabIndex = 32;
            this.outputGroupBox.TabStop = false;
            this.outputGroupBox.Text = "Kod";
            // 
            // generatingLabel
            // 
            this.generatingLabel.BackColor = System.Drawing.Color.SteelBlue;
            this.generatingLabel.Font = new System.Drawing.Font("Jarg", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.generatingLabel.ForeColor = System.Drawing.Color.Yellow;
            this.generatingLabel.Image = ((System.Drawing.Image)(resources.GetObject("l330.Image")));
            this.generatingLabel.Location = new System.Drawing.Point(6, 102);
            this.generatingLabel.Name = "generatingLabel";
            this.generatingLabel.Size = new System.Drawing.Size(481, 149);
            this.generatingLabel.TabIndex = 39;
            this.generatingLabel.Text = "% Burada kod üretebilirsiniz...";
            this.generatingLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.generatingLabel.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(6, 256);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(481, 23);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 38;
            // 
            // clearOutputButton
            // 
            this.clearOutputButton.Location = new System.Drawing.Point(493, 256);
            this.clearOutputButton.Name = "clearOutputButton";
            this.clearOutputButton.Size = new System.Drawing.Size(152, 23);
            this.clearOutputButton.TabIndex = 37;
            this.clearOutputButton.Text = "Temizle";
            this.clearOutputButton.UseVisualStyleBackColor = true;
            this.clearOutputButton.Click += new System.EventHandler(this.OnClearOutputClick);
            // 
            // omitHeaderCheckBox
            // 
            this.omitHeaderCheckBox.Location = new System.Drawing.Point(493, 194);
            this.omitHeaderCheckBox.Name = "omitHeaderCheckBox";
            this.omitHeaderCheckBox.Size = new System.Drawing.Size(152, 18);
            this.omitHeaderCheckBox.TabIndex = 36;
            this.omitHeaderCheckBox.Text = "Başlık Yazma";
            this.omitHeaderCheckBox.UseVisualStyleBackColor = true;
            // 
            // showOutputCheckBox
            // 
            this.showOutputCheckBox.Checked = true;
            this.showOutputCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showOutputCheckBox.Location = new System.Drawing.Point(493, 146);
            this.showOutputCheckBox.Name = "showOutputCheckBox";
            this.showOutputCheckBox.Size = new System.Drawing.Size(159, 18);
            this.showOutputCheckBox.TabIndex = 35;
            this.showOutputCheckBox.Text = "Önizle";
            this.showOutputCheckBox.UseVisualStyleBackColor = true;
            this.showOutputCheckBox.CheckedChanged += new System.EventHandler(this.OnShowOutputChanged);
            // 
            // previewTextBox
            // 
            this.previewTextBox.BackColor = System.Drawing.Color.DimGray;
            this.previewTextBox.Font = new System.Drawing.Font("Jarg", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previewTextBox.ForeColor = System.Drawing.Color.White;
            this.previewTextBox.Location = new System.Drawing.Point(6, 45);
            this.previewTextBox.Name = "previewTextBox";
            this.previewTextBox.ReadOnly = true;
            this.previewTextBox.Size = new System.Drawing.Size(481, 20);
            this.previewTextBox.TabIndex = 34;
            // 
            // countLabel
            // 
            this.countLabel.Location = new System.Drawing.Point(493, 102);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(152, 15);
            this.countLabel.TabIndex = 33;
            this.countLabel.Text = "Kod Sayı:";
            // 
            // countUpDown
            // 
            this.countUpDown.Location = new System.Drawing.Point(493, 120);
            this.countUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.countUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countUpDown.Name = "countUpDown";
            this.countUpDown.Size = new System.Drawing.Size(104, 20);
            this.countUpDown.TabIndex = 32;
            this.countUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.countUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnCountKeyPress);
            // 
            // refreshPreviewButton
            // 
            this.refreshPreviewButton.Enabled = false;
            this.refreshPreviewButton.Location = new System.Drawing.Point(493, 42);
            this.refreshPreviewButton.Name = "refreshPreviewButton";
            this.refreshPreviewButton.Size = new System.Drawing.Size(152, 23);
            this.refreshPreviewButton.TabIndex = 31;
            this.refreshPreviewButton.Text = "Önizlemeyi Yenile";
            this.refreshPreviewButton.UseVisualStyleBackColor = true;
            this.refreshPreviewButton.Click += new System.EventHandler(this.OnRefreshPreviewClick);
            // 
            // generateButton
            // 
            this.generateButton.Enabled = false;
            this.generateButton.Font = new System.Drawing.Font("Jarg", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.generateButton.Location = new System.Drawing.Point(493, 218);
            this.generateButton.Name = "generateButton";
            this.generateButton.Size = new System.Drawing.Size(152, 32);
            this.generateButton.TabIndex = 30;
            this.generateButton.Text = "ÖNİZLEME";
            this.generateButton.UseVisualStyleBackColor = true;
            this.generateButton.Click += new System.EventHandler(this.OnGenerateClick);
            // 
            // writeToFileCheckBox
            // 
            this.writeToFileCheckBox.Location = new System.Drawing.Point(493, 170);
            this.writeToFileCheckBox.Name = "writeToFileCheckBox";
            this.writeToFileCheckBox.Size = new System.Drawing.Size(159, 18);
            this.writeToFileCheckBox.TabIndex = 29;
            this.writeToFileCheckBox.Text = "Dosyadan Oku";
            this.writeToFileCheckBox.UseVisualStyleBackColor = true;
            this.writeToFileCheckBox.CheckedChanged += new System.EventHandler(this.OnWriteToFileChanged);
            // 
            // expandCheckBox
            // 
            this.expandCheckBox.Location = new System.Drawing.Point(493, 71);
            this.expandCheckBox.Name = "expandCheckBox";
            this.expandCheckBox.Size = new System.Drawing.Size(152, 24);
            this.expandCheckBox.TabIndex = 27;
            this.expandCheckBox.Text = "İşlemden Sonra Önizle";
            this.expandCheckBox.UseVisualStyleBackColor = true;
            this.expandCheckBox.CheckedChanged += new System.EventHandler(this.OnExpandChanged);
            // 
            // outputTextBox
            // 
            this.outputTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.outputTextBox.Font = new System.Drawing.Font("Jarg", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputTextBox.Location = new System.Drawing.Point(6, 102);
            this.outputTextBox.Multiline = true;
            this.outputTextBox.Name = "outputTextBox";
            this.outputTextBox.ReadOnly = true;
            this.outputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.outputTextBox.Size = new System.Drawing.Size(481, 150);
            this.outputTextBox.TabIndex = 28;
            // 
            // outputSaveDialog
            // 
            this.outputSaveDialog.Title = "";
            // 
            // noticeLabel
            // 
            this.noticeLabel.BackColor = System.Drawing.Color.Transparent;
            this.noticeLabel.ForeColor = System.Drawing.Color.Red;
            this.noticeLabel.Location = new System.Drawing.Point(564, 29);
            this.noticeLabel.Name = "noticeLabel";
            this.noticeLabel.Size = new System.Drawing.Size(115, 18);
            this.noticeLabel.TabIndex = 33;
            this.noticeLabel.Text = "";
            this.noticeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.noticeLabel.Visible = false;
            // 
            // MainForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 447);
            this.Controls.Add(this.noticeLabel);
            this.Controls.Add(this.outputGroupBox);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.templateTextBox);
            this.Controls.Add(this.settingsGroupBox);
            this.Controls.Add(this.fileNameLabel);
            this.Controls.Add(this.insertGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mainMenu;
            this.MaximizeBox = false;
            this.Name = "MainForm2";
            this.Text = "frmMain";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.insertGroupBox.ResumeLayout(false);
            this.insertGroupBox.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.settingsGroupBox.ResumeLayout(false);
            this.digitRangeGroupBox.ResumeLayout(false);
            this.digitRangeGroupBox.PerformLayout();
            this.letterGroupBox.ResumeLayout(false);
            this.letterGroupBox.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.outputGroupBox.ResumeLayout(false);
            this.outputGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
