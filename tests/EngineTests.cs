/*
 * Runs the Jarg engine directly, without the main window. A template of bracketed blocks yields
 * codes through GetCodeFromTemplate and is checked with CheckFromTemplate or, once encoded to a
 * file, CheckFromBinary. Faults in a template or file are shown as a modal dialog, so Ui.OnDialog
 * is queued before each such call.
 */
using Jarg;
using Xunit;

// The template engine's rules: each code form generates what its check accepts, and the check refuses what breaks it.
public class EngineTests
{
	readonly JargCore core = new JargCore();

	[Theory]
	[InlineData("[N]")]
	[InlineData("[N,35]")]
	[InlineData("[L]")]
	[InlineData("[LM]")]
	[InlineData("[Lm]")]
	[InlineData("[L,CF]")]
	[InlineData("[L,cf]")]
	[InlineData("[L,cF]")]
	[InlineData("[A]")]
	[InlineData("[AM]")]
	[InlineData("[A,cf]")]
	[InlineData("[A,35]")]
	[InlineData("[Am,35]")]
	[InlineData("[A,CF,35]")]
	[InlineData("[S]")]
	[InlineData("[ ]")]
	[InlineData("[-]")]
	[InlineData("[_]")]
	[InlineData("[\"ab-1\"]")]
	public void GeneratedCodesFitTheirTemplate(string template)
	{
		// Generates 30 codes per template, so more than one output is checked against it.
		for (int i = 0; i < 30; i++)
		{
			string code = core.GetCodeFromTemplate(template);
			Assert.True(core.CheckFromTemplate(code, template), template + " gave " + code);
		}
	}

	/// <summary>
	/// Each code lies just outside its template, such as 7 against the 3 to 5 range of [N,35], or
	/// 55, two digits, against the single block [N].
	/// </summary>
	[Theory]
	[InlineData("a", "[N]")]
	[InlineData("7", "[N,35]")]
	[InlineData("5", "[L]")]
	[InlineData("a", "[LM]")]
	[InlineData("A", "[Lm]")]
	[InlineData("a", "[L,CF]")]
	[InlineData("a", "[L,cf]")]
	[InlineData("-", "[A]")]
	[InlineData("a", "[AM]")]
	[InlineData("g", "[A,cf]")]
	[InlineData("7", "[A,35]")]
	[InlineData("7", "[Am,35]")]
	[InlineData("7", "[A,CF,35]")]
	[InlineData("x", "[S]")]
	[InlineData("x", "[-]")]
	[InlineData("ac", "[\"ab\"]")]
	[InlineData("55", "[N]")]
	public void CheckRefusesACodeThatDoesNotFit(string code, string template)
	{
		Assert.False(core.CheckFromTemplate(code, template));
	}

	[Fact]
	public void AWrongTemplateIsReportedAndFails()
	{
		string reported = null;
		Ui.OnDialog(dialog => reported = dialog.Text);
		Assert.False(core.CheckFromTemplate("5", "[N,ab]"));
		Assert.NotNull(reported);

		// A token too short for its range, and an encoded file that is not there, are reported the same way.
		foreach (System.Func<bool> check in new System.Func<bool>[] {
			() => core.CheckFromTemplate("5", "[N,1]"), () => core.CheckFromBinary("5", Ui.Temp("missing.jd")) })
		{
			// Each OnDialog handler runs once, so it is cleared and queued again for every check.
			reported = null;
			Ui.OnDialog(dialog => reported = dialog.Text);
			Assert.False(check());
			Assert.NotNull(reported);
		}
	}

	[Fact]
	public void EncodingToAFolderThatIsMissingFails()
	{
		// Ui.Temp creates only the outer folder; the missing folder inside it never exists.
		Assert.False(core.EncodeTemplateToFile("[N]", Ui.Temp("missing") + "/template.jd"));
	}
}
