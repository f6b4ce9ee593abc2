using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;


/// <summary>
/// This class is a portable, independent, and easy to use, languages support module.
/// It offers application text translation functionality using .lng files (one .lng file for each language to support).
/// </summary>
namespace LanguageClass
{
    public class LocalizeMe
    {
        #region Private Variables
        private string MyFolder;
        private string MyExtension;
        private string MyConfigFilePath;
        private string MyDefaultLanguage;
        private string MyFlagsFolder;

        private string MyCurrentLanguage;
        
        public string LanguageShort;
        public string LanguageFull;

        private ToolStripMenuItem LanguageMenuItem;
        public Dictionary<string, string> LanguageStrings;
        private Form DestinationForm;
        private MenuStrip DestinationMenu;
        private string AppPath;
        #endregion

        /// <summary>
        /// Creates and instance of the LanguageClass.LocalizeMe class, translates the form passed as an argument to the current active language, and optionally builds the languages menu
        /// </summary>
        /// <param name="LanguageSelectionMenuItem">A reference to the ToolStripMenuItem that will be populated with a list of all available languages</param>
        /// <param name="FormToTranslate">A reference to the form that will be translated</param>
        /// <param name="MenuStripToTranslate">A reference to a MenuStrip object that will be translated. This argument can be omitted, default value is null</param>
        public LocalizeMe(ToolStripMenuItem LanguageSelectionMenuItem, Form FormToTranslate, MenuStrip MenuStripToTranslate)
        {
            DestinationForm = FormToTranslate;
            DestinationMenu = MenuStripToTranslate;

            LanguageMenuItem = LanguageSelectionMenuItem;
            AppPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\";
            MyFolder = AppPath + @"languages\";

            MyExtension = ".lng";
            MyConfigFilePath = MyFolder + @"CURRENT.CFG";
            MyDefaultLanguage = "en";
            MyFlagsFolder = MyFolder + @"flags\";

            if (LanguageMenuItem != null)
            {
                // The menu is built before any language is loaded, so its captions come from each
                // file's LanguageName line, not from LanguageStrings.
                LoadLanguageList(LanguageMenuItem);
            }

            //In start, we populate LanguageStrings from the current active language
            string LocalizedLanguage = "";

            if (!File.Exists(MyConfigFilePath))
            {
                MessageBox.Show("Could not find the saved language. The application will be reset to English.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LocalizedLanguage = MyDefaultLanguage;
                // Creating the config file needs the languages folder to exist, or the constructor
                // throws.
                StreamWriter sw = new StreamWriter(MyConfigFilePath);
                sw.Write(LocalizedLanguage);
                sw.Close();
            }
            else
            {
                StreamReader sr = new StreamReader(MyConfigFilePath, Encoding.Default);
                // Only the first line is used; an empty file gives null or "", which falls back to
                // MyDefaultLanguage below.
                LocalizedLanguage = sr.ReadLine();
                sr.Close();
            }

            if (LocalizedLanguage != null && LocalizedLanguage != "")
            {
                MyCurrentLanguage = LocalizedLanguage;
            }
            else
            {
                MyCurrentLanguage = MyDefaultLanguage;
            }
            
            // The saved short name plus ".lng" picks the file, so the text in CURRENT.CFG must
            // match a file name in the languages folder.
            LanguageStrings = LoadStrings(MyCurrentLanguage + MyExtension);
            TranslateApplication();
        }

        /// <summary>
        /// Creates and instance of the LanguageClass.LocalizeMe class, and translates the form passed as an argument to the current active language
        /// </summary>
        /// <param name="FormToTranslate">A reference to the form that will be translated</param>
        public LocalizeMe(Form FormToTranslate)
            : this(null, FormToTranslate, null)
        {
        }

        /// <summary>
        /// Creates and instance of the LanguageClass.LocalizeMe class, translates the form passed as an argument to the current active language,
        /// and optionally builds the languages menu
        /// </summary>
        /// <param name="LanguageSelectionMenuItem">A reference to the ToolStripMenuItem that will be populated with a list of all available languages</param>
        /// <param name="FormToTranslate">A reference to the form that will be translated</param>
        public LocalizeMe(ToolStripMenuItem LanguageSelectionMenuItem, Form FormToTranslate)
            : this(LanguageSelectionMenuItem, FormToTranslate, null)
        {
        }

        /// <summary>
        /// Gets a list of available languages from the Languages folder, based on the LNG extension
        /// </summary>
        /// <returns>An array of strings, containing the short names (e.g.: en-US) of available languages</returns>
        public string[] GetFilesList()
        {
            // The trailing backslash is cut off before the folder is opened.
            DirectoryInfo di = new DirectoryInfo(MyFolder.Substring(0, MyFolder.Length - 1));
            FileInfo[] filelist = di.GetFiles("*" + MyExtension);
            string[] FileListStrings = new string[filelist.Length];

            for (int i = 0; i < filelist.Length; i++)
            {
                FileListStrings[i] = Path.GetFileNameWithoutExtension(filelist[i].Name);
            }
            return FileListStrings;
        }

        /// <summary>
        /// Populates the menuItem argument with a list of language names, with the end purpose of building a language selctor menu.
        /// </summary>
        /// <param name="menuItem">ToolStripMenuItem object that will be populated in this method</param>
        public void LoadLanguageList(ToolStripMenuItem menuItem)
        {
            LanguageMenuItem = menuItem;
            //Filling the submenu with all of the available languages
            string[] Files = GetFilesList();
            //We have to sort languages by their ISO short name
            Array.Sort(Files);

            ToolStripMenuItem m;
            string languageName;

            // Clearing first lets this method be called again without adding duplicate entries.
            LanguageMenuItem.DropDown.Items.Clear(); //First, we clear the list of available languages, to avoid populating the menu twice
            if (Files != null)
            {
                foreach (string TempString in Files)
                {
                    m = new ToolStripMenuItem();
                    // Reading LanguageName opens every language file once per menu build; a null
                    // or empty result falls back to the file's short name.
                    languageName = getSingleValue(MyFolder + TempString + MyExtension, "LanguageName");

                    if (languageName != null && languageName != "")
                    {
                        m.Text = languageName;
                    }
                    else
                    {
                        m.Text = TempString;
                    }

                    if (File.Exists(MyFlagsFolder + TempString + ".png"))
                    {
                        // The Bitmap keeps the png file open while the image is in use.
                        m.Image = new Bitmap(MyFlagsFolder + TempString + ".png");
                    }

                    m.ImageScaling = ToolStripItemImageScaling.None;
                    // The "lng-" prefix keeps these generated names from matching translation
                    // keys.
                    m.Name = "lng-" + TempString;

                    //We create a closure here, saving the language name in a new var, so it will be saved for later using and it won't vary on future for-loop iterations (ref: http://stackoverflow.com/questions/4489431/behavior-of-c-sharp-lambda-closures-with-foreach-that-is-hard-to-explain)
                    string temp = TempString;
                    // Each handler captures its own copy of the name, so every item switches to
                    // its own language.
                    m.Click += (sender, e) => LanguageItem_Clicked(sender, e, temp);

                    LanguageMenuItem.DropDown.Items.Add(m);
                }
            }
        }

        private void LanguageItem_Clicked(object sender, EventArgs e, string shortLanguage)
        {
            LanguageShort = shortLanguage;
            LanguageFull = GetFullLanguageName(LanguageShort);
            // Strings are reloaded and applied before saving, so a file that fails to load still
            // gets saved as the choice.
            LanguageStrings = LoadStrings(shortLanguage + MyExtension);
            TranslateApplication();

            // Deleting first means the new file holds only the new short name.
            if (File.Exists(MyConfigFilePath))
            {
                File.Delete(MyConfigFilePath);
            }
            StreamWriter sw = new StreamWriter(MyConfigFilePath);
            sw.Write(LanguageShort);
            sw.Close();
        }

        /// <summary>
        /// It takes the ISO format of a language (e.g.: en-US, es-AR) and returns the corresponding full language name included in the language file (e.g.: English (United States), Spanish (Argentina))
        /// </summary>
        /// <param name="ISOLanguageName">The ISO language name, for example: en-US</param>
        /// <returns>A string with the corresponding full language name, for example, if "en-US" was passed, the return value most likely would be "English (United States)"</returns>
        public string GetFullLanguageName(string ISOLanguageName)
        {
            return getSingleValue(MyFolder + ISOLanguageName + MyExtension, "LanguageName");
        }

        private Dictionary<string, string> LoadStrings(string fileName)
        {
            
            if (!File.Exists(MyFolder + fileName))
            {
                // A missing language file yields no strings, so the form keeps its own texts.
                return new Dictionary<string, string>();
            }

            Dictionary<string, string> dic = new Dictionary<string,string>();
            string line = "";
            string comment = "#";
            string equality = "=";
            int hashPos = -1;
            int equalsPos = -1;

            StreamReader sr = new StreamReader(MyFolder + fileName, Encoding.Unicode);
            
            while (line != null)
            {
                line = sr.ReadLine();
                // Blank lines are skipped; the loop ends only when ReadLine returns null at end of
                // file.
                if (line != "" && line != null)
                {
                    line = line.Trim();
                    hashPos = line.IndexOf(comment);
                    if (hashPos != -1)
                    {
                        // Anything from the first "#" on is dropped, so a value cannot contain
                        // "#", and a line that becomes empty or has no "=" adds nothing.
                        line = line.Substring(0, hashPos);
                    }
                    equalsPos = line.IndexOf(equality);                              //Dictionary items ARE name=value pairs
                    if (equalsPos != -1)
                    {
                        // A key named twice keeps its last value. Only the first "=" splits, so "a=b=c"
                        // gives key "a" and value "b=c"; the key keeps any spaces that sit before
                        // the "=".
                        dic[line.Substring(0, equalsPos)] = line.Substring(equalsPos + 1);
                    }
                }
            }
            sr.Close();
            return dic;
        }

        /// <summary>
        /// This method provides a way to add more custom strings that are not included in each language's file
        /// </summary>
        /// <param name="Key">The key of the string</param>
        /// <param name="Value">The value of the string</param>
        public void AddStrings(string Key, string Value)
        {
            // An existing key keeps its value; a later language switch replaces the whole
            // dictionary and drops keys added here.
            if (!LanguageStrings.ContainsKey(Key))
            {
                LanguageStrings.Add(Key, Value);
            }
        }

        /// <summary>
        /// Translates the controls of the form and, optionally, a menu
        /// </summary>
        /// <returns>True if the translation was succesful, otherwise a false value</returns>
        public bool TranslateApplication()
        {
            // Any exception is swallowed and reported only as false, and controls already
            // translated keep their new text.
            try
            {
                AssignControls(DestinationForm.Controls);
                if (DestinationMenu != null)
                {
                    AssignMenus(DestinationMenu);
                }
                return true;
            }
            catch
            { 
                return false; 
            }
        }

        private void AssignStrings(Form FormToTranslate)
        {
            AssignControls(FormToTranslate.Controls);
        }

        private void AssignStrings(MenuStrip MenuToTranslate)
        {
            AssignMenus(MenuToTranslate);
        }

        private void AssignControls(Control.ControlCollection controls)
        {
            foreach (Control controlToAssign in controls)
            {
                // Controls are matched by Name, so the .lng keys must equal the designer names.
                if (LanguageStrings.ContainsKey(controlToAssign.Name))
                {
                    controlToAssign.Text = LanguageStrings[controlToAssign.Name];
                }

                // GroupBox, Panel (with its subclasses such as TabPage and FlowLayoutPanel),
                // TabControl, SplitContainer and UserControl children are visited.
                if (controlToAssign is GroupBox) //Controls inside a GroupBox are not children of the form
                {
                    AssignControls(controlToAssign.Controls); //Assign controls in the GroupBox separately (recursive method call)
                }
                if (controlToAssign is Panel || controlToAssign is TabControl || controlToAssign is SplitContainer || controlToAssign is UserControl) //Controls inside a panel are not children of the form
                {
                    AssignControls(controlToAssign.Controls); //Assign controls in the Panel separately (recursive method call)
                }
            }
        }

        private void AssignMenus(MenuStrip Menu)
        {
            //Traversing all the items from the form's menu
            foreach(ToolStripMenuItem MenuItem in Menu.Items.OfType<ToolStripMenuItem>())
            {
                if (LanguageStrings.ContainsKey(MenuItem.Name))
                {
                    MenuItem.Text = LanguageStrings[MenuItem.Name];
                }
                //Traversing all items from the form's submenu
                foreach(ToolStripItem MenuSubItem in MenuItem.DropDown.Items)
                {
                    if (LanguageStrings.ContainsKey(MenuSubItem.Name))
                    {
                        MenuSubItem.Text = LanguageStrings[MenuSubItem.Name];
                    }
                }
            }
        }

        /// <summary>
        /// Gets an value from a line defined as key=value (such as those found in .INI files)
        /// </summary>
        /// <param name="filename">Full path to the file that will be searched</param>
        /// <param name="keyname">The name of the key (for example, for a line named "LanguageName=English (US)", the key name would be LanguageName)</param>
        /// <returns>Returns the expected value (for the previous example, the returned valued would be "English (US)"</returns>
        public string getSingleValue(string filename, string keyname)
        {
            StreamReader sr = null;
            try
            {
                if (File.Exists(filename))
                {
                    // Language files are read as UTF-16 here and in LoadStrings, while the config
                    // file is read with the system ANSI code page.
                    sr = new StreamReader(filename, Encoding.Unicode);	
                }
                else
                {
                    return null;
                }
                string Line = "";
                int equalsPos;
                while (Line != null)
                {
                    Line = sr.ReadLine();
                    // When no line matches, ReadLine eventually returns null and Trim throws; the
                    // catch then returns null, so a missing key yields null rather than the ""
                    // below.
                    Line = Line.Trim();
                    equalsPos = Line.IndexOf("=");
                    // equalsPos > 0 skips lines that start with "=", and the key must match exactly, case
                    // included, after trimming the whole line; for "LanguageName=English (US)" equalsPos
                    // is 12 and the value is "English (US)".
                    if (equalsPos > 0 && Line.Substring(0,equalsPos) == keyname)
                    {
                        sr.Close();
                        return Line.Substring(equalsPos + 1);
                    }	
                } 
                sr.Close();
                return "";
            }
			catch
			{
                if (sr != null)
				{
					sr.Close();
				}
				return null;
			}
        }
    }
}
