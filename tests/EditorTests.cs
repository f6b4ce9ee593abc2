/*
 * Each test opens the main window through Ui, which reaches private controls and handlers by
 * reflection. Handlers are called directly, so only the handler's own change shows and the key's
 * default move never runs. A dialog must be queued with Ui.ChooseFile or Ui.OnDialog before the
 * click that opens it.
 */
using System.IO;
using System.Windows.Forms;
using App;
using Xunit;

// The editor's rules in the main window: whole-block moves and selection, the settings boxes, unsaved changes.
public class EditorTests
{
	[Fact]
	public void KeysAndClicksMoveOverAndSelectWholeBlocks()
	{
		string path = Ui.Temp("blocks.jarg");
		// Three blocks of three characters: [N] at 0 to 3, [L] at 3 to 6, [S] at 6 to 9.
		File.WriteAllText(path, "[N][L][S]");
		using (MainForm2 form = Ui.Main())
		{
			Ui.ChooseFile(path);
			Ui.Click(form, "openMenuItem");
			TextBox template = Ui.Get<TextBox>(form, "templateTextBox");

			// Left and Right leave the caret one short of the block's edge; the key's own move then crosses it.
			template.Select(9, 0);
			// From 9, the end of [S], the handler puts the caret at 7; Left itself would then land
			// on 6.
			Ui.Call(form, "OnTemplateKeyDown", template, new KeyEventArgs(Keys.Left));
			Assert.Equal(7, template.SelectionStart);
			template.Select(0, 0);
			Ui.Call(form, "OnTemplateKeyDown", template, new KeyEventArgs(Keys.Right));
			Assert.Equal(2, template.SelectionStart);

			// Delete, Backspace and a click select the whole block that the key then removes.
			template.Select(3, 0);
			// Caret at 3, the start of [L]: Delete selects the block to its right.
			Ui.Call(form, "OnTemplateKeyDown", template, new KeyEventArgs(Keys.Delete));
			Assert.Equal("[L]", template.SelectedText);
			template.Select(6, 0);
			// Caret at 6, the end of [L]: Backspace selects the block to its left.
			Ui.Call(form, "OnTemplateKeyPress", template, new KeyPressEventArgs((char)Keys.Back));
			Assert.Equal("[L]", template.SelectedText);
			template.Select(4, 0);
			// A click at 4, inside [L], selects the block around it.
			Ui.Call(form, "OnTemplateMouseUp", template, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			Assert.Equal("[L]", template.SelectedText);
		}
	}

	[Fact]
	public void CaseBoxesKeepOneCaseAndSetTheLetterBoxesCasing()
	{
		using (MainForm2 form = Ui.Main())
		{
			CheckBox upper = Ui.Get<CheckBox>(form, "upperCaseCheckBox");
			CheckBox lower = Ui.Get<CheckBox>(form, "lowerCaseCheckBox");
			// With upper off, only lower stays on, so the letter boxes fold input to lower case.
			upper.Checked = false;
			Assert.Equal(CharacterCasing.Lower, Ui.Get<TextBox>(form, "fromLetterTextBox").CharacterCasing);
			// Turning off the last checked case box is undone.
			lower.Checked = false;
			Assert.True(lower.Checked);
		}
	}

	[Fact]
	public void RangeBoxesRefuseTheWrongKindOfKey()
	{
		using (MainForm2 form = Ui.Main())
		{
			ToolStripStatusLabel status = Ui.Get<ToolStripStatusLabel>(form, "statusLabel");
			KeyPressEventArgs digit = new KeyPressEventArgs('5');
			Ui.Call(form, "OnFromLetterKeyPress", Ui.Get<TextBox>(form, "fromLetterTextBox"), digit);
			// Handled set to true means the key is dropped, and the status line shows the form's
			// string for that error.
			Assert.True(digit.Handled);
			Assert.Equal(form.CurrentStrings["_Code1ERR"], status.Text);
			KeyPressEventArgs letter = new KeyPressEventArgs('x');
			Ui.Call(form, "OnToDigitKeyPress", Ui.Get<TextBox>(form, "toDigitTextBox"), letter);
			Assert.True(letter.Handled);
			Assert.Equal(form.CurrentStrings["_HteNum"], status.Text);
		}
	}

	[Fact]
	public void ClosingWithUnsavedChangesAsksAndCancelKeepsTheWindow()
	{
		using (MainForm2 form = Ui.Main())
		{
			Ui.Get<TextBox>(form, "templateTextBox").Text = "[N]";
			string asked = null;
			Ui.OnDialog(dialog => asked = dialog.Text);
			// OnDialog only records the question's title, then closes the question unanswered.
			Ui.Click(form, "exitMenuItem");
			Assert.NotNull(asked);
			Assert.True(form.Visible);
			// Clears the flag the edit set, so no unsaved changes remain when the form is
			// disposed.
			form.IsModified = false;
		}
	}
}
