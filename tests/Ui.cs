using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;

// Drives the program's own forms: their controls and handlers are private, so they are reached by name.
static class Ui
{
	public static readonly string AppDir = Path.GetDirectoryName(Application.ExecutablePath);
	public static readonly string Languages = Path.Combine(AppDir, "languages");

	public static T Get<T>(object form, string name)
	{
		return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	public static void Call(object form, string name, params object[] args)
	{
		form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
	}

	public static void Click(object form, string name)
	{
		object item = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		if (item is Button) ((Button)item).PerformClick(); else ((ToolStripItem)item).PerformClick();
	}

	public static MainForm2 Main()
	{
		// The welcome message is modal, so the tests turn it off.
		MainForm2 form = new MainForm2 { ShowWelcome = false };
		form.Show();
		Application.DoEvents();
		return form;
	}

	public static string Temp(string name)
	{
		string dir = Path.Combine(Path.GetTempPath(), "jarg-tests-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		return Path.Combine(dir, name);
	}

	// Runs act on the next modal dialog that the program opens, then closes the dialog if act left it open;
	// a failure in act shows as the values that it did not capture.
	public static void OnDialog(Action<Form> act)
	{
		Timer timer = new Timer { Interval = 100 };
		int ticks = 0;
		timer.Tick += (s, e) =>
		{
			Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
			if (dialog == null && ++ticks < 50) return;
			timer.Dispose();
			if (dialog == null) return;
			try { act(dialog); }
			catch (Exception ex) { Console.Error.WriteLine(ex); }
			finally { if (dialog.Visible) dialog.Close(); }
		};
		timer.Start();
	}

	// Answers the next file dialog with path, as a user types it and presses its accept button.
	public static void ChooseFile(string path)
	{
		OnDialog(d =>
		{
			d.Controls.OfType<ComboBox>().ElementAt(1).Text = path;
			d.Controls.OfType<Button>().ElementAt(1).PerformClick();
		});
	}
}
