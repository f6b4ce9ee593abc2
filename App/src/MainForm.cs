/*
 * A small Windows Forms window that checks the text typed in the search box against either a
 * chosen version file or a templates entry, using a JargCore instance. Choosing the version-file
 * radio button opens a file picker. Every edit of the search text re-runs the check, which shows a
 * green or red localized result. On load, the window reads the first line of info.xml next to the
 * executable, and it deletes that file when closed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using LanguageClass;

using Jarg;

namespace App
{
public class MainForm : Form
{
  JargCore core = new JargCore();
  /// <summary>
  /// Executable's directory plus a trailing backslash, so file names can be appended directly, as
  /// in DataPath + "info.xml".
  /// </summary>
  public string DataPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\";

  private System.ComponentModel.IContainer components;
  private LanguageClass.LocalizeMe localize;
  private Label labelVersion;
  private TextBox textBoxVersion;
  private TextBox textBoxInTemplate;
  private Label labelText;
  private OpenFileDialog openFileDialog;
  private Button buttonBrowse;
  private Label successLabel;
  private Label labelTemplates;
  private TextBox textBoxTemplates;
  private RadioButton radioButtonUseRead;
  private RadioButton radioButtonCustomTemplate;

	public MainForm()
	{
		InitializeComponent();
	}

  /// <summary>
  /// Each message falls back to a fixed English string when the language table lacks its key.
  /// </summary>
  public void ShowValid()
  {
    successLabel.ForeColor = Color.Green;
    if (localize.LanguageStrings.ContainsKey("MessageOpSucess"))
      successLabel.Text = localize.LanguageStrings["MessageOpSucess"];
    else
      successLabel.Text = "Version parsed";
  }

  public void ShowInvalid()
  {
    successLabel.ForeColor = Color.Red;
    if (localize.LanguageStrings.ContainsKey("MessageOpFail"))
      successLabel.Text = localize.LanguageStrings["MessageOpFail"];
    else
      successLabel.Text = "Parse fail";
  }

  /// <summary>
  /// The search text is checked against the version file path or the templates text, depending on
  /// the selected radio button. If neither is checked, the label is left unchanged.
  /// </summary>
  public void Verify()
  {
    if (radioButtonUseRead.Checked)
    {
      if (core.CheckFromBinary(textBoxInTemplate.Text, textBoxVersion.Text))
        ShowValid();
      else
        ShowInvalid();
    }
    else if (radioButtonCustomTemplate.Checked)
    {
      if (core.CheckFromTemplate(textBoxInTemplate.Text, textBoxTemplates.Text))
        ShowValid();
      else
        ShowInvalid();
    }
  }

  /// <summary>
  /// CheckedChanged also fires when this button is unchecked, so the guard limits the work to
  /// selection. Cancelling the picker re-selects the template option, and its handler disables the
  /// version controls again.
  /// </summary>
  private void OnCheckboxSelect(object sender, EventArgs e)
  {
    if (radioButtonUseRead.Checked)
    {
      textBoxTemplates.Enabled = false;
      labelTemplates.Enabled = false;
        textBoxVersion.Enabled = true;
        labelVersion.Enabled = true;
      buttonBrowse.Enabled = true;

      DialogResult dialog_result = openFileDialog.ShowDialog();
      switch (dialog_result)
      {
        case DialogResult.OK:
        case DialogResult.Yes:
          textBoxVersion.Text = openFileDialog.FileName;
          break;
        default:
          radioButtonCustomTemplate.Checked = true;
          break;
      }
    }
  }

  private void OnCheckboxSelectTemplate(object sender, EventArgs e)
  {
    if (radioButtonCustomTemplate.Checked)
    {
      textBoxTemplates.Enabled = true;
      labelTemplates.Enabled = true;
      textBoxVersion.Enabled = false;
      labelVersion.Enabled = false;
      buttonBrowse.Enabled = false;
    }
  }

  /// <summary>
  /// Removes the info.xml read during load, so it is gone after this window closes.
  /// </summary>
  private void OnDialogClosed(object sender, FormClosedEventArgs e)
  {
    if (File.Exists(DataPath + "info.xml"))
    {
      File.Delete(DataPath + "info.xml");
    }
  }

  /// <summary>
  /// Runs on every change to the search text. Empty text resets the label to the neutral waiting
  /// state instead of reporting a failed check.
  /// </summary>
  private void OnTextVersionChange(object sender, EventArgs e)
  {
    if (textBoxInTemplate.Text == "")
    {      
      if (localize.LanguageStrings.ContainsKey("MessageOpWaiting"))
        successLabel.Text = localize.LanguageStrings["MessageOpWaiting"];
      else
        successLabel.Text = "";
      successLabel.ForeColor = Color.Black;
      return;
    }
    Verify();
  }

  /// <summary>
  /// The localizer must be created here before any check runs, because ShowValid, ShowInvalid and
  /// the waiting message read its table.
  /// </summary>
  private void OnFormLoad(object sender, EventArgs e)
  {
    string template = "";
    if (File.Exists(DataPath + "info.xml"))
    {
      StreamReader reader = new StreamReader(DataPath + "info.xml");
      // ReadLine returns null for an empty file, which the later null check covers.
      template = reader.ReadLine();
      textBoxTemplates.Text = template;
      reader.Close();
    }

    localize = new LanguageClass.LocalizeMe(this);

    if (localize.LanguageStrings.ContainsKey("DialogInfo"))
      Text = localize.LanguageStrings["DialogInfo"] + " ";

    if (localize.LanguageStrings.ContainsKey("LabelVersionFileSearch"))
      textBoxVersion.Text = localize.LanguageStrings["LabelVersionFileSearch"];
    else
      textBoxVersion.Text = "info.dll";

    // The dialog title and filter are localized only when no template line was read. The filter
    // needs both description keys: the first covers .EXE and three named DLL patterns, and the
    // second covers all files.
    if (template == "" || template == null)
    {
      if (localize.LanguageStrings.ContainsKey("ReadTemplate"))
        textBoxTemplates.Text = localize.LanguageStrings["ReadTemplate"];

      if (localize.LanguageStrings.ContainsKey("LabelTemplateSearch"))
        successLabel.Text = localize.LanguageStrings["LabelTemplateSearch"];

      if (localize.LanguageStrings.ContainsKey("DialogVersionFileSource"))
        openFileDialog.Title = localize.LanguageStrings["DialogVersionFileSource"];

      if (localize.LanguageStrings.ContainsKey("DialogVersionFileSourceFilter1") && localize.LanguageStrings.ContainsKey("DialogVersionFileSourceFilter2"))
        openFileDialog.Filter = localize.LanguageStrings["DialogVersionFileSourceFilter1"] + "|*.EXE;*ProvideTypes.dll;*ProvideLanguages.dll;*ProvideCore.dll|" + localize.LanguageStrings["DialogVersionFileSourceFilter2"] + "|*.*";
    }
  }
	
  /// <summary>
  /// Only OK or Yes updates the path; any other result keeps the current one.
  /// </summary>
  private void ShowOpenFileDialog(object sender, EventArgs e)
  {
    DialogResult dialog_result = openFileDialog.ShowDialog();
    switch (dialog_result)
    {
      case DialogResult.OK:
      case DialogResult.Yes:
        textBoxVersion.Text = openFileDialog.FileName;
        break;
      case DialogResult.Cancel:
        break;
    }
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing)
    {
      if (components != null)
        components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds and places the controls and wires the handlers: search text changes go to
  /// OnTextVersionChange, the radio buttons to the two select handlers, Browse to
  /// ShowOpenFileDialog, and form Load and FormClosed to their handlers. The template option starts
  /// checked.
  /// </summary>
  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
    this.labelVersion = new System.Windows.Forms.Label();
    this.textBoxVersion = new System.Windows.Forms.TextBox();
    this.textBoxInTemplate = new System.Windows.Forms.TextBox();
    this.labelText = new System.Windows.Forms.Label();
    this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
    this.radioButtonUseRead = new System.Windows.Forms.RadioButton();
    this.labelTemplates = new System.Windows.Forms.Label();
    this.textBoxTemplates = new System.Windows.Forms.TextBox();
    this.radioButtonCustomTemplate = new System.Windows.Forms.RadioButton();
    this.successLabel = new System.Windows.Forms.Label();
    this.buttonBrowse = new System.Windows.Forms.Button();
    this.SuspendLayout();
    // 
    // labelVersion
    // 
    this.labelVersion.Enabled = false;
    this.labelVersion.Location = new System.Drawing.Point(60, 9);
    this.labelVersion.Name = "labelVersion";
    this.labelVersion.Size = new System.Drawing.Size(87, 18);
    this.labelVersion.TabIndex = 0;
    this.labelVersion.Text = "Version file:";
    this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // textBoxVersion
    // 
    this.textBoxVersion.BackColor = System.Drawing.SystemColors.Control;
    this.textBoxVersion.Enabled = false;
    this.textBoxVersion.Location = new System.Drawing.Point(153, 9);
    this.textBoxVersion.Name = "textBoxVersion";
    this.textBoxVersion.ReadOnly = true;
    this.textBoxVersion.Size = new System.Drawing.Size(309, 20);
    this.textBoxVersion.TabIndex = 1;
    this.textBoxVersion.Text = "info.dll";
    // 
    // textBoxInTemplate
    // 
    this.textBoxInTemplate.Location = new System.Drawing.Point(107, 61);
    this.textBoxInTemplate.Name = "textBoxInTemplate";
    this.textBoxInTemplate.Size = new System.Drawing.Size(385, 20);
    this.textBoxInTemplate.TabIndex = 4;
    this.textBoxInTemplate.TextChanged += new System.EventHandler(this.OnTextVersionChange);
    // 
    // labelText
    // 
    this.labelText.Location = new System.Drawing.Point(1, 61);
    this.labelText.Name = "labelText";
    this.labelText.Size = new System.Drawing.Size(100, 18);
    this.labelText.TabIndex = 4;
    this.labelText.Text = "Text for search:";
    this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // openFileDialog
    // 
    this.openFileDialog.Title = "Open Info File";
    // 
    // radioButtonUseRead
    // 
    this.radioButtonUseRead.Location = new System.Drawing.Point(35, 9);
    this.radioButtonUseRead.Name = "radioButtonUseRead";
    this.radioButtonUseRead.Size = new System.Drawing.Size(19, 18);
    this.radioButtonUseRead.TabIndex = 0;
    this.radioButtonUseRead.UseVisualStyleBackColor = true;
    this.radioButtonUseRead.CheckedChanged += new System.EventHandler(this.OnCheckboxSelect);
    // 
    // labelTemplates
    // 
    this.labelTemplates.Location = new System.Drawing.Point(60, 35);
    this.labelTemplates.Name = "labelTemplates";
    this.labelTemplates.Size = new System.Drawing.Size(87, 18);
    this.labelTemplates.TabIndex = 8;
    this.labelTemplates.Text = "Templates file:";
    this.labelTemplates.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // textBoxTemplates
    // 
    this.textBoxTemplates.Location = new System.Drawing.Point(152, 35);
    this.textBoxTemplates.Name = "textBoxTemplates";
    this.textBoxTemplates.ReadOnly = true;
    this.textBoxTemplates.Size = new System.Drawing.Size(340, 20);
    this.textBoxTemplates.TabIndex = 3;
    // 
    // radioButtonCustomTemplate
    // 
    this.radioButtonCustomTemplate.Checked = true;
    this.radioButtonCustomTemplate.Location = new System.Drawing.Point(35, 24);
    this.radioButtonCustomTemplate.Name = "radioButtonCustomTemplate";
    this.radioButtonCustomTemplate.Size = new System.Drawing.Size(19, 21);
    this.radioButtonCustomTemplate.TabIndex = 2;
    this.radioButtonCustomTemplate.TabStop = true;
    this.radioButtonCustomTemplate.UseVisualStyleBackColor = true;
    this.radioButtonCustomTemplate.CheckedChanged += new System.EventHandler(this.OnCheckboxSelectTemplate);
    // 
    // successLabel
    // 
    this.successLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.successLabel.Location = new System.Drawing.Point(94, 84);
    this.successLabel.Name = "successLabel";
    this.successLabel.Size = new System.Drawing.Size(398, 29);
    this.successLabel.TabIndex = 9;
    this.successLabel.Text = "label5";
    this.successLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // buttonBrowse
    // 
    this.buttonBrowse.Enabled = false;
    this.buttonBrowse.Image = ((System.Drawing.Image)(resources.GetObject("вўшкфЗЪкЕпщжЮщ")));
    this.buttonBrowse.Location = new System.Drawing.Point(468, 6);
    this.buttonBrowse.Name = "buttonBrowse";
    this.buttonBrowse.Size = new System.Drawing.Size(24, 24);
    this.buttonBrowse.TabIndex = 10;
    this.buttonBrowse.UseVisualStyleBackColor = true;
    this.buttonBrowse.Click += new System.EventHandler(this.ShowOpenFileDialog);
    // 
    // InfoDialog
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(501, 119);
    this.Controls.Add(this.buttonBrowse);
    this.Controls.Add(this.successLabel);
    this.Controls.Add(this.radioButtonCustomTemplate);
    this.Controls.Add(this.textBoxTemplates);
    this.Controls.Add(this.labelTemplates);
    this.Controls.Add(this.radioButtonUseRead);
    this.Controls.Add(this.labelText);
    this.Controls.Add(this.textBoxInTemplate);
    this.Controls.Add(this.textBoxVersion);
    this.Controls.Add(this.labelVersion);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "InfoDialog";
    this.Text = "JARG";
    this.Load += new System.EventHandler(this.OnFormLoad);
    this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnDialogClosed);
    this.ResumeLayout(false);
    this.PerformLayout();

  }
}
}
