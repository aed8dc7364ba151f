/*
 * A remapping dialog that lets the user edit what a navigation key, arrow key or numeric-keypad
 * key sends. Only those buttons have click handlers; every other key button is disabled. A click
 * opens a per-key dialog preloaded by LoadCurrentKeyValues, and a confirmed edit is staged in
 * _keyboardMapSave by SaveChange. OK copies staged edits into the live console keyboard map,
 * provided both the console and the CPU exist. Save Map does the same copy and then writes the map
 * into the XML configuration file. Restore Map throws away whatever is still staged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace SelbeRen
{
	public class frmDialogKeyboardMap : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnIdok;
		private System.Windows.Forms.Button btnIdcancel;
		private System.Windows.Forms.Button btnKeyEsc;
		private System.Windows.Forms.Button btnKeyF1;
		private System.Windows.Forms.Button btnKeyF2;
		private System.Windows.Forms.Button btnKeyF3;
		private System.Windows.Forms.Button btnKeyF4;
		private System.Windows.Forms.Button btnKeyF5;
		private System.Windows.Forms.Button btnKeyF6;
		private System.Windows.Forms.Button btnKeyF7;
		private System.Windows.Forms.Button btnKeyF8;
		private System.Windows.Forms.Button btnKeyF9;
		private System.Windows.Forms.Button btnKeyF10;
		private System.Windows.Forms.Button btnKeyF11;
		private System.Windows.Forms.Button btnKeyF12;
		private System.Windows.Forms.Button btnKeyPrintScreen;
		private System.Windows.Forms.Button btnKeyScrollLock;
		private System.Windows.Forms.Button btnKeyPause;
		private System.Windows.Forms.Button btnKeyTildeBackTick;
		private System.Windows.Forms.Button btnKeyExclamationOne;
		private System.Windows.Forms.Button btnKeyAtTwo;
		private System.Windows.Forms.Button btnKeyPoundThree;
		private System.Windows.Forms.Button btnKeyDollarFour;
		private System.Windows.Forms.Button btnKeyPercentFive;
		private System.Windows.Forms.Button btnKeyCaretSix;
		private System.Windows.Forms.Button btnKeyAmperSeven;
		private System.Windows.Forms.Button btnKeyStarEight;
		private System.Windows.Forms.Button btnKeyLeftParenNine;
		private System.Windows.Forms.Button btnKeyRightParenZero;
		private System.Windows.Forms.Button btnKeyUnderscoreDash;
		private System.Windows.Forms.Button btnKeyPlusEqual;
		private System.Windows.Forms.Button btnKeyBackspace;
		private System.Windows.Forms.Button btnKeyInsert;
		private System.Windows.Forms.Button btnKeyHome;
		private System.Windows.Forms.Button btnKeyPageUp;
		private System.Windows.Forms.Button btnKeyDelete;
		private System.Windows.Forms.Button btnKeyEnd;
		private System.Windows.Forms.Button btnKeyPageDown;
		private System.Windows.Forms.Button btnKeyTab;
		private System.Windows.Forms.Button btnKeyQ;
		private System.Windows.Forms.Button btnKeyW;
		private System.Windows.Forms.Button btnKeyE;
		private System.Windows.Forms.Button btnKeyR;
		private System.Windows.Forms.Button btnKeyT;
		private System.Windows.Forms.Button btnKeyY;
		private System.Windows.Forms.Button btnKeyU;
		private System.Windows.Forms.Button btnKeyI;
		private System.Windows.Forms.Button btnKeyO;
		private System.Windows.Forms.Button btnKeyP;
		private System.Windows.Forms.Button btnKeyLeftBraceBracket;
		private System.Windows.Forms.Button btnKeyRightBraceBracket;
		private System.Windows.Forms.Button btnKeyVerticalBackslash;
		private System.Windows.Forms.Button btnKeyCapsLock;
		private System.Windows.Forms.Button btnKeyA;
		private System.Windows.Forms.Button btnKeyS;
		private System.Windows.Forms.Button btnKeyD;
		private System.Windows.Forms.Button btnKeyF;
		private System.Windows.Forms.Button btnKeyG;
		private System.Windows.Forms.Button btnKeyH;
		private System.Windows.Forms.Button btnKeyJ;
		private System.Windows.Forms.Button btnKeyK;
		private System.Windows.Forms.Button btnKeyL;
		private System.Windows.Forms.Button btnKeyColonSemiColon;
		private System.Windows.Forms.Button btnKeyQuoteTick;
		private System.Windows.Forms.Button btnKeyEnter;
		private System.Windows.Forms.Button btnKeyLeftShift;
		private System.Windows.Forms.Button btnKeyZ;
		private System.Windows.Forms.Button btnKeyX;
		private System.Windows.Forms.Button btnKeyC;
		private System.Windows.Forms.Button btnKeyV;
		private System.Windows.Forms.Button btnKeyB;
		private System.Windows.Forms.Button btnKeyN;
		private System.Windows.Forms.Button btnKeyM;
		private System.Windows.Forms.Button btnKeyLessThanComma;
		private System.Windows.Forms.Button btnKeyGreaterThanPeriod;
		private System.Windows.Forms.Button btnKeyQuestionSlash;
		private System.Windows.Forms.Button btnKeyRightShift;
		private System.Windows.Forms.Button btnKeyLeftControl;
		private System.Windows.Forms.Button btnKeyRightControl;
		private System.Windows.Forms.Button btnKeyLeftAlt;
		private System.Windows.Forms.Button btnKeyRightAlt;
		private System.Windows.Forms.Button btnKeySpace;
		private System.Windows.Forms.Button btnKeyUpArrow;
		private System.Windows.Forms.Button btnKeyLeftArrow;
		private System.Windows.Forms.Button btnKeyDownArrow;
		private System.Windows.Forms.Button btnKeyRightArrow;
		private System.Windows.Forms.Button btnKeyPadNumLock;
		private System.Windows.Forms.Button btnKeyPadSlash;
		private System.Windows.Forms.Button btnKeyPadStar;
		private System.Windows.Forms.Button btnKeyPadMinus;
		private System.Windows.Forms.Button btnKeyPadSevenHome;
		private System.Windows.Forms.Button btnKeyPadEightUpArrow;
		private System.Windows.Forms.Button btnKeyPadNinePageUp;
		private System.Windows.Forms.Button btnKeyPadPlus;
		private System.Windows.Forms.Button btnKeyPadFourLeftArrow;
		private System.Windows.Forms.Button btnKeyPadFive;
		private System.Windows.Forms.Button btnKeyPadSixRightArrow;
		private System.Windows.Forms.Button btnKeyPadOneEnd;
		private System.Windows.Forms.Button btnKeyPadTwoDownArrow;
		private System.Windows.Forms.Button btnKeyPadThreePageDown;
		private System.Windows.Forms.Button btnKeyPadEnter;
		private System.Windows.Forms.Button btnKeyPadZeroInsert ;
		private System.Windows.Forms.Button btnKeyPadPeriodDelete ;
		private System.Windows.Forms.Button btnButtonSaveMap;
		private System.Windows.Forms.Button btnButtonRestoreMap;
		private System.Windows.Forms.ComboBox cboComboLocaleSelector;
		private System.Windows.Forms.Label labelInstructions;

		/// <summary>
		/// Pending edits keyed by ConsoleKey, holding only keys whose per-key dialog was closed
		/// with OK. Entries here win over live and configured values when a dialog is reopened. The
		/// map is emptied by Restore Map, and by Save Map when no console is running.
		/// </summary>
		private Dictionary<ConsoleKey, Keyboard.KeyboardMapEntry> _keyboardMapSave = new Dictionary<ConsoleKey, Keyboard.KeyboardMapEntry>();

		public frmDialogKeyboardMap()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Creates the entry on a key's first edit and overwrites it on later edits, so editing a
		/// key twice keeps only the second result. The four values come from the dialog, and alt is
		/// set to an empty string. Applying this entry later therefore also blanks the live alt
		/// value for that key.
		/// </summary>
		private void SaveChange(ConsoleKey key, frmDialogGetKeyMap dlg)
		{
			if (!_keyboardMapSave.ContainsKey(key))
			{
				_keyboardMapSave.Add(key, new Keyboard.KeyboardMapEntry());
			}

			_keyboardMapSave[key].normal = dlg.Normal;
			_keyboardMapSave[key].shifted = dlg.Shifted;
			_keyboardMapSave[key].control = dlg.Control;
			_keyboardMapSave[key].both = dlg.Both;
			_keyboardMapSave[key].alt = "";
		}
	
		/// <summary>
		/// Chooses the dialog's starting values in three steps. First it uses a staged edit for the
		/// key. Otherwise it uses the live keyboard map, if both the console and the CPU exist.
		/// Otherwise it reads the configuration, defaulting each value to an empty string. Alt is
		/// never loaded, because the dialog has no alt value.
		/// </summary>
		private void LoadCurrentKeyValues(frmDialogGetKeyMap dlg, ConsoleKey key)
		{
			if (_keyboardMapSave.ContainsKey(key))
			{
				dlg.Normal =  _keyboardMapSave[key].normal;
				dlg.Shifted =  _keyboardMapSave[key].shifted ;
				dlg.Control =  _keyboardMapSave[key].control;
				dlg.Both =  _keyboardMapSave[key].both;
			}
			else
			{
				if (frmSwtpcemuForm._theConsole != null && Program._cpu != null)
				{
					dlg.Normal =  frmSwtpcemuForm._theConsole._keyboard.keyboardMap[key].normal;
					dlg.Shifted =  frmSwtpcemuForm._theConsole._keyboard.keyboardMap[key].shifted ;
					dlg.Control =  frmSwtpcemuForm._theConsole._keyboard.keyboardMap[key].control;
					dlg.Both =  frmSwtpcemuForm._theConsole._keyboard.keyboardMap[key].both;
				}
				else
				{
					// The configuration path is built from the key's enum name; for
					// ConsoleKey.NumPad7 it is ConfigSection + "/KeyBoardMap/NumPad7". Save Map
					// writes to the same path, so a saved value is read back here on the next
					// open.
					dlg.Normal = Program.GetConfigurationAttribute(Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Normal", "");
					dlg.Shifted = Program.GetConfigurationAttribute(Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Shifted", "");
					dlg.Control = Program.GetConfigurationAttribute(Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Control", "");
					dlg.Both = Program.GetConfigurationAttribute(Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Both", "");
				}
			}
		}

		/// <summary>
		/// Shows the per-key dialog modally, owned by this form. Only an OK result stages the
		/// values, so Cancel leaves both the staged map and the live map untouched.
		/// </summary>
		private void DisplayAndSaveKeyMapDialog(ConsoleKey key)
		{
			frmDialogGetKeyMap dlg = new frmDialogGetKeyMap();

			LoadCurrentKeyValues(dlg, key);

			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				SaveChange(key, dlg);
			}
		}

		/// <summary>
		/// Each navigation and arrow handler passes the ConsoleKey of the same name. These handlers
		/// are the only route into DisplayAndSaveKeyMapDialog.
		/// </summary>
		private void btnKeyInsert_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.Insert);
		}

		private void btnKeyHome_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.Home);
		}

		private void btnKeyPageUp_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.PageUp);
		}

		private void btnKeyDelete_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.Delete);
		}

		private void btnKeyEnd_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.End);
		}

		private void btnKeyPageDown_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.PageDown);
		}

		private void btnKeyUpArrow_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.UpArrow);
		}

		private void btnKeyLeftArrow_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.LeftArrow);
		}

		private void btnKeyDownArrow_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.DownArrow);
		}

		private void btnKeyRightArrow_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.RightArrow);
		}

		/// <summary>
		/// The keypad handlers map to NumPad0 through NumPad9 and to Decimal. They do not map to
		/// the navigation keys that also appear in their button names, so keypad Home edits
		/// NumPad7, not Home.
		/// </summary>
		private void btnKeyPadOneEnd_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.NumPad1);
		}

		private void btnKeyPadTwoDownArrow_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.NumPad2);
		}

		private void btnKeyPadThreePageDown_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.NumPad3);
		}

		private void btnKeyPadFourLeftArrow_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.NumPad4);
		}

		private void btnKeyPadFive_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.NumPad5);
		}

		private void btnKeyPadSixRightArrow_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.NumPad6);
		}

		private void btnKeyPadSevenHome_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.NumPad7);
		}

		private void btnKeyPadEightUpArrow_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.NumPad8);
		}

		private void btnKeyPadNinePageUp_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.NumPad9);
		}

		private void btnKeyPadZeroInsert_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.NumPad0);
		}

		private void btnKeyPadPeriodDelete_Click(object sender, System.EventArgs e)
		{
			DisplayAndSaveKeyMapDialog(ConsoleKey.Decimal);
		}

		/// <summary>
		/// Copies every staged entry into the running console's keyboard map, adding keys the live
		/// map lacks, and overwrites all five values including alt. Nothing happens when the
		/// console or the CPU is null. The staged map is left as it is, so a later save still sees
		/// the same edits.
		/// </summary>
		private void ApplyChangesToRunningInstance()
		{
			if (frmSwtpcemuForm._theConsole != null && Program._cpu != null)
			{
				foreach (var item in _keyboardMapSave)
				{
					ConsoleKey key = item.Key;

					if (!frmSwtpcemuForm._theConsole._keyboard.keyboardMap.ContainsKey(key))
					{
						frmSwtpcemuForm._theConsole._keyboard.keyboardMap.Add(key, new Keyboard.KeyboardMapEntry());
					}
					frmSwtpcemuForm._theConsole._keyboard.keyboardMap[key].normal = item.Value.normal;
					frmSwtpcemuForm._theConsole._keyboard.keyboardMap[key].shifted = item.Value.shifted;
					frmSwtpcemuForm._theConsole._keyboard.keyboardMap[key].control = item.Value.control;
					frmSwtpcemuForm._theConsole._keyboard.keyboardMap[key].both = item.Value.both;
					frmSwtpcemuForm._theConsole._keyboard.keyboardMap[key].alt = item.Value.alt;
				}
			}
		}

		/// <summary>
		/// Applies edits to the running emulator only; just Save Map writes the configuration file.
		/// The button's DialogResult of OK closes the form after this handler returns.
		/// </summary>
		private void btnIdok_Click(object sender, System.EventArgs e)
		{
			ApplyChangesToRunningInstance();
		}

		/// <summary>
		/// Applies staged edits to the live map first. That way, when the emulator is running, the
		/// loop below writes the whole live map, including the new edits. The file is read fully
		/// into memory before anything is written back to the same path.
		/// </summary>
		private void btnButtonSaveMap_Click(object sender, System.EventArgs e)
		{
			ApplyChangesToRunningInstance();

			// File.OpenRead throws if the configuration file is missing, and this handler does not
			// catch it.
			FileStream fs = File.OpenRead(Program.configFileName);
			XmlReader xmlr = XmlReader.Create(fs);
			XmlDocument xmlDoc = null;

			using (fs)
			{
				xmlDoc = new XmlDocument();
				if (xmlDoc != null)
				{
					xmlDoc.Load(xmlr);

					// With a running emulator, every entry in the live map is written, not just
					// the edited keys. Each key gets all five attributes under its own KeyBoardMap
					// node.
					if (frmSwtpcemuForm._theConsole != null && Program._cpu != null)
					{
						foreach (var item in frmSwtpcemuForm._theConsole._keyboard.keyboardMap)
						{
							ConsoleKey key = item.Key;

							Program.SaveConfigurationAttribute(xmlDoc, Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Normal", item.Value.normal);
							Program.SaveConfigurationAttribute(xmlDoc, Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Shifted", item.Value.shifted);
							Program.SaveConfigurationAttribute(xmlDoc, Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Control", item.Value.control);
							Program.SaveConfigurationAttribute(xmlDoc, Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Both", item.Value.both);
							Program.SaveConfigurationAttribute(xmlDoc, Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Alt", item.Value.alt);
						}
					}
					else
					{
						// Without a running emulator, only staged edits are written. Alt is always
						// an empty string here, because SaveChange sets it that way.
						foreach (var item in _keyboardMapSave)
						{
							ConsoleKey key = item.Key;

							Program.SaveConfigurationAttribute(xmlDoc, Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Normal", item.Value.normal);
							Program.SaveConfigurationAttribute(xmlDoc, Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Shifted", item.Value.shifted);
							Program.SaveConfigurationAttribute(xmlDoc, Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Control", item.Value.control);
							Program.SaveConfigurationAttribute(xmlDoc, Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Both", item.Value.both);
							Program.SaveConfigurationAttribute(xmlDoc, Program.ConfigSection + "/KeyBoardMap/" + key.ToString(), "Alt", item.Value.alt);
						}
						// Clearing is needed only in this branch: once the edits are in the file,
						// LoadCurrentKeyValues reads them back from the configuration instead of
						// from the staged map.
						_keyboardMapSave.Clear();
					}
					
					xmlDoc = (XmlDocument)xmlDoc.Clone();
				}
				// The reader and the underlying stream are closed before Save, so the file is no
				// longer held open for reading when it is rewritten at the same path.
				xmlr.Close();
				xmlr.Dispose();
				fs.Close();

				// Overwrites the configuration file with the in-memory document, replacing the
				// copy that was just read.
				xmlDoc.Save(Program.configFileName);

			} // end using (fs)
		}

		/// <summary>
		/// Empties only the staged edits after the user confirms. Values already copied into the
		/// live map by OK or Save Map stay there, and the configuration file is not touched.
		/// </summary>
		private void btnButtonRestoreMap_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Are you sure? This will cancel ALL changes made.", "Verify Restore", MessageBoxButtons.YesNo)
			 == DialogResult.Yes)
			{
				_keyboardMapSave.Clear();

			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases designer components only on an explicit Dispose call. A finalizer-driven
			// call goes straight to the base class.
			if( disposing )
			{
				if (components != null)
				{								 
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDialogKeyboardMap));
			this.btnIdok = new System.Windows.Forms.Button();
			this.btnIdcancel = new System.Windows.Forms.Button();
			this.btnKeyEsc = new System.Windows.Forms.Button();
			this.btnKeyF1 = new System.Windows.Forms.Button();
			this.btnKeyF2 = new System.Windows.Forms.Button();
			this.btnKeyF3 = new System.Windows.Forms.Button();
			this.btnKeyF4 = new System.Windows.Forms.Button();
			this.btnKeyF5 = new System.Windows.Forms.Button();
			this.btnKeyF6 = new System.Windows.Forms.Button();
			this.btnKeyF7 = new System.Windows.Forms.Button();
			this.btnKeyF8 = new System.Windows.Forms.Button();
			this.btnKeyF9 = new System.Windows.Forms.Button();
			this.btnKeyF10 = new System.Windows.Forms.Button();
			this.btnKeyF11 = new System.Windows.Forms.Button();
			this.btnKeyF12 = new System.Windows.Forms.Button();
			this.btnKeyPrintScreen = new System.Windows.Forms.Button();
			this.btnKeyScrollLock = new System.Windows.Forms.Button();
			this.btnKeyPause = new System.Windows.Forms.Button();
			this.btnKeyTildeBackTick = new System.Windows.Forms.Button();
			this.btnKeyExclamationOne = new System.Windows.Forms.Button();
			this.btnKeyAtTwo = new System.Windows.Forms.Button();
			this.btnKeyPoundThree = new System.Windows.Forms.Button();
			this.btnKeyDollarFour = new System.Windows.Forms.Button();
			this.btnKeyPercentFive = new System.Windows.Forms.Button();
			this.btnKeyCaretSix = new System.Windows.Forms.Button();
			this.btnKeyAmperSeven = new System.Windows.Forms.Button();
			this.btnKeyStarEight = new System.Windows.Forms.Button();
			this.btnKeyLeftParenNine = new System.Windows.Forms.Button();
			this.btnKeyRightParenZero = new System.Windows.Forms.Button();
			this.btnKeyUnderscoreDash = new System.Windows.Forms.Button();
			this.btnKeyPlusEqual = new System.Windows.Forms.Button();
			this.btnKeyBackspace = new System.Windows.Forms.Button();
			this.btnKeyInsert = new System.Windows.Forms.Button();
			this.btnKeyHome = new System.Windows.Forms.Button();
			this.btnKeyPageUp = new System.Windows.Forms.Button();
			this.btnKeyDelete = new System.Windows.Forms.Button();
			this.btnKeyEnd = new System.Windows.Forms.Button();
			this.btnKeyPageDown = new System.Windows.Forms.Button();
			this.btnKeyTab = new System.Windows.Forms.Button();
			this.btnKeyQ = new System.Windows.Forms.Button();
			this.btnKeyW = new System.Windows.Forms.Button();
			this.btnKeyE = new System.Windows.Forms.Button();
			this.btnKeyR = new System.Windows.Forms.Button();
			this.btnKeyT = new System.Windows.Forms.Button();
			this.btnKeyY = new System.Windows.Forms.Button();
			this.btnKeyU = new System.Windows.Forms.Button();
			this.btnKeyI = new System.Windows.Forms.Button();
			this.btnKeyO = new System.Windows.Forms.Button();
			this.btnKeyP = new System.Windows.Forms.Button();
			this.btnKeyLeftBraceBracket = new System.Windows.Forms.Button();
			this.btnKeyRightBraceBracket = new System.Windows.Forms.Button();
			this.btnKeyVerticalBackslash = new System.Windows.Forms.Button();
			this.btnKeyCapsLock = new System.Windows.Forms.Button();
			this.btnKeyA = new System.Windows.Forms.Button();
			this.btnKeyS = new System.Windows.Forms.Button();
			this.btnKeyD = new System.Windows.Forms.Button();
			this.btnKeyF = new System.Windows.Forms.Button();
			this.btnKeyG = new System.Windows.Forms.Button();
			this.btnKeyH = new System.Windows.Forms.Button();
			this.btnKeyJ = new System.Windows.Forms.Button();
			this.btnKeyK = new System.Windows.Forms.Button();
			this.btnKeyL = new System.Windows.Forms.Button();
			this.btnKeyColonSemiColon = new System.Windows.Forms.Button();
			this.btnKeyQuoteTick = new System.Windows.Forms.Button();
			this.btnKeyEnter = new System.Windows.Forms.Button();
			this.btnKeyLeftShift = new System.Windows.Forms.Button();
			this.btnKeyZ = new System.Windows.Forms.Button();
			this.btnKeyX = new System.Windows.Forms.Button();
			this.btnKeyC = new System.Windows.Forms.Button();
			this.btnKeyV = new System.Windows.Forms.Button();
			this.btnKeyB = new System.Windows.Forms.Button();
			this.btnKeyN = new System.Windows.Forms.Button();
			this.btnKeyM = new System.Windows.Forms.Button();
			this.btnKeyLessThanComma = new System.Windows.Forms.Button();
			this.btnKeyGreaterThanPeriod = new System.Windows.Forms.Button();
			this.btnKeyQuestionSlash = new System.Windows.Forms.Button();
			this.btnKeyRightShift = new System.Windows.Forms.Button();
			this.btnKeyLeftControl = new System.Windows.Forms.Button();
			this.btnKeyRightControl = new System.Windows.Forms.Button();
			this.btnKeyLeftAlt = new System.Windows.Forms.Button();
			this.btnKeyRightAlt = new System.Windows.Forms.Button();
			this.btnKeySpace = new System.Windows.Forms.Button();
			this.btnKeyUpArrow = new System.Windows.Forms.Button();
			this.btnKeyLeftArrow = new System.Windows.Forms.Button();
			this.btnKeyDownArrow = new System.Windows.Forms.Button();
			this.btnKeyRightArrow = new System.Windows.Forms.Button();
			this.btnKeyPadNumLock = new System.Windows.Forms.Button();
			this.btnKeyPadSlash = new System.Windows.Forms.Button();
			this.btnKeyPadStar = new System.Windows.Forms.Button();
			this.btnKeyPadMinus = new System.Windows.Forms.Button();
			this.btnKeyPadSevenHome = new System.Windows.Forms.Button();
			this.btnKeyPadEightUpArrow = new System.Windows.Forms.Button();
			this.btnKeyPadNinePageUp = new System.Windows.Forms.Button();
			this.btnKeyPadPlus = new System.Windows.Forms.Button();
			this.btnKeyPadFourLeftArrow = new System.Windows.Forms.Button();
			this.btnKeyPadFive = new System.Windows.Forms.Button();
			this.btnKeyPadSixRightArrow = new System.Windows.Forms.Button();
			this.btnKeyPadOneEnd = new System.Windows.Forms.Button();
			this.btnKeyPadTwoDownArrow = new System.Windows.Forms.Button();
			this.btnKeyPadThreePageDown = new System.Windows.Forms.Button();
			this.btnKeyPadEnter = new System.Windows.Forms.Button();
			this.btnKeyPadZeroInsert = new System.Windows.Forms.Button();
			this.btnKeyPadPeriodDelete = new System.Windows.Forms.Button();
			this.btnButtonSaveMap = new System.Windows.Forms.Button();
			this.btnButtonRestoreMap = new System.Windows.Forms.Button();
			this.cboComboLocaleSelector = new System.Windows.Forms.ComboBox();
			this.labelInstructions = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnIdok
			// 
			this.btnIdok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnIdok.Location = new System.Drawing.Point(375, 272);
			this.btnIdok.Name = "btnIdok";
			this.btnIdok.Size = new System.Drawing.Size(75, 24);
			this.btnIdok.TabIndex = 1;
			this.btnIdok.Text = "OK";
			this.btnIdok.Click += new System.EventHandler(this.btnIdok_Click);
			// 
			// btnIdcancel
			// 
			this.btnIdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnIdcancel.Location = new System.Drawing.Point(468, 272);
			this.btnIdcancel.Name = "btnIdcancel";
			this.btnIdcancel.Size = new System.Drawing.Size(75, 24);
			this.btnIdcancel.TabIndex = 2;
			this.btnIdcancel.Text = "Cancel";
			// 
			// btnKeyEsc
			// 
			this.btnKeyEsc.Enabled = false;
			this.btnKeyEsc.Location = new System.Drawing.Point(10, 11);
			this.btnKeyEsc.Name = "btnKeyEsc";
			this.btnKeyEsc.Size = new System.Drawing.Size(33, 35);
			this.btnKeyEsc.TabIndex = 3;
			this.btnKeyEsc.TabStop = false;
			this.btnKeyEsc.Text = "Esc";
			// 
			// btnKeyF1
			// 
			this.btnKeyF1.Enabled = false;
			this.btnKeyF1.Location = new System.Drawing.Point(76, 11);
			this.btnKeyF1.Name = "btnKeyF1";
			this.btnKeyF1.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF1.TabIndex = 4;
			this.btnKeyF1.TabStop = false;
			this.btnKeyF1.Text = "F1";
			// 
			// btnKeyF2
			// 
			this.btnKeyF2.Enabled = false;
			this.btnKeyF2.Location = new System.Drawing.Point(110, 11);
			this.btnKeyF2.Name = "btnKeyF2";
			this.btnKeyF2.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF2.TabIndex = 5;
			this.btnKeyF2.TabStop = false;
			this.btnKeyF2.Text = "F2";
			// 
			// btnKeyF3
			// 
			this.btnKeyF3.Enabled = false;
			this.btnKeyF3.Location = new System.Drawing.Point(142, 11);
			this.btnKeyF3.Name = "btnKeyF3";
			this.btnKeyF3.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF3.TabIndex = 6;
			this.btnKeyF3.TabStop = false;
			this.btnKeyF3.Text = "F3";
			// 
			// btnKeyF4
			// 
			this.btnKeyF4.Enabled = false;
			this.btnKeyF4.Location = new System.Drawing.Point(176, 11);
			this.btnKeyF4.Name = "btnKeyF4";
			this.btnKeyF4.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF4.TabIndex = 7;
			this.btnKeyF4.TabStop = false;
			this.btnKeyF4.Text = "F4";
			// 
			// btnKeyF5
			// 
			this.btnKeyF5.Enabled = false;
			this.btnKeyF5.Location = new System.Drawing.Point(224, 11);
			this.btnKeyF5.Name = "btnKeyF5";
			this.btnKeyF5.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF5.TabIndex = 8;
			this.btnKeyF5.TabStop = false;
			this.btnKeyF5.Text = "F5";
			// 
			// btnKeyF6
			// 
			this.btnKeyF6.Enabled = false;
			this.btnKeyF6.Location = new System.Drawing.Point(256, 11);
			this.btnKeyF6.Name = "btnKeyF6";
			this.btnKeyF6.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF6.TabIndex = 9;
			this.btnKeyF6.TabStop = false;
			this.btnKeyF6.Text = "F6";
			// 
			// btnKeyF7
			// 
			this.btnKeyF7.Enabled = false;
			this.btnKeyF7.Location = new System.Drawing.Point(290, 11);
			this.btnKeyF7.Name = "btnKeyF7";
			this.btnKeyF7.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF7.TabIndex = 10;
			this.btnKeyF7.TabStop = false;
			this.btnKeyF7.Text = "F7";
			// 
			// btnKeyF8
			// 
			this.btnKeyF8.Enabled = false;
			this.btnKeyF8.Location = new System.Drawing.Point(322, 11);
			this.btnKeyF8.Name = "btnKeyF8";
			this.btnKeyF8.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF8.TabIndex = 11;
			this.btnKeyF8.TabStop = false;
			this.btnKeyF8.Text = "F8";
			// 
			// btnKeyF9
			// 
			this.btnKeyF9.Enabled = false;
			this.btnKeyF9.Location = new System.Drawing.Point(374, 11);
			this.btnKeyF9.Name = "btnKeyF9";
			this.btnKeyF9.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF9.TabIndex = 12;
			this.btnKeyF9.TabStop = false;
			this.btnKeyF9.Text = "F9";
			// 
			// btnKeyF10
			// 
			this.btnKeyF10.Enabled = false;
			this.btnKeyF10.Location = new System.Drawing.Point(406, 11);
			this.btnKeyF10.Name = "btnKeyF10";
			this.btnKeyF10.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF10.TabIndex = 13;
			this.btnKeyF10.TabStop = false;
			this.btnKeyF10.Text = "F10";
			// 
			// btnKeyF11
			// 
			this.btnKeyF11.Enabled = false;
			this.btnKeyF11.Location = new System.Drawing.Point(440, 11);
			this.btnKeyF11.Name = "btnKeyF11";
			this.btnKeyF11.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF11.TabIndex = 14;
			this.btnKeyF11.TabStop = false;
			this.btnKeyF11.Text = "F11";
			// 
			// btnKeyF12
			// 
			this.btnKeyF12.Enabled = false;
			this.btnKeyF12.Location = new System.Drawing.Point(472, 11);
			this.btnKeyF12.Name = "btnKeyF12";
			this.btnKeyF12.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF12.TabIndex = 15;
			this.btnKeyF12.TabStop = false;
			this.btnKeyF12.Text = "F12";
			// 
			// btnKeyPrintScreen
			// 
			this.btnKeyPrintScreen.Enabled = false;
			this.btnKeyPrintScreen.Location = new System.Drawing.Point(522, 11);
			this.btnKeyPrintScreen.Name = "btnKeyPrintScreen";
			this.btnKeyPrintScreen.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPrintScreen.TabIndex = 16;
			this.btnKeyPrintScreen.TabStop = false;
			this.btnKeyPrintScreen.Text = "PS";
			// 
			// btnKeyScrollLock
			// 
			this.btnKeyScrollLock.Enabled = false;
			this.btnKeyScrollLock.Location = new System.Drawing.Point(555, 11);
			this.btnKeyScrollLock.Name = "btnKeyScrollLock";
			this.btnKeyScrollLock.Size = new System.Drawing.Size(33, 35);
			this.btnKeyScrollLock.TabIndex = 17;
			this.btnKeyScrollLock.TabStop = false;
			this.btnKeyScrollLock.Text = "SL";
			// 
			// btnKeyPause
			// 
			this.btnKeyPause.Enabled = false;
			this.btnKeyPause.Location = new System.Drawing.Point(588, 11);
			this.btnKeyPause.Name = "btnKeyPause";
			this.btnKeyPause.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPause.TabIndex = 18;
			this.btnKeyPause.TabStop = false;
			this.btnKeyPause.Text = "P";
			// 
			// btnKeyTildeBackTick
			// 
			this.btnKeyTildeBackTick.Enabled = false;
			this.btnKeyTildeBackTick.Location = new System.Drawing.Point(10, 56);
			this.btnKeyTildeBackTick.Name = "btnKeyTildeBackTick";
			this.btnKeyTildeBackTick.Size = new System.Drawing.Size(33, 35);
			this.btnKeyTildeBackTick.TabIndex = 19;
			this.btnKeyTildeBackTick.TabStop = false;
			this.btnKeyTildeBackTick.Text = "~      `";
			// 
			// btnKeyExclamationOne
			// 
			this.btnKeyExclamationOne.Enabled = false;
			this.btnKeyExclamationOne.Location = new System.Drawing.Point(43, 56);
			this.btnKeyExclamationOne.Name = "btnKeyExclamationOne";
			this.btnKeyExclamationOne.Size = new System.Drawing.Size(33, 35);
			this.btnKeyExclamationOne.TabIndex = 20;
			this.btnKeyExclamationOne.TabStop = false;
			this.btnKeyExclamationOne.Text = "!        1";
			// 
			// btnKeyAtTwo
			// 
			this.btnKeyAtTwo.Enabled = false;
			this.btnKeyAtTwo.Location = new System.Drawing.Point(76, 56);
			this.btnKeyAtTwo.Name = "btnKeyAtTwo";
			this.btnKeyAtTwo.Size = new System.Drawing.Size(33, 35);
			this.btnKeyAtTwo.TabIndex = 21;
			this.btnKeyAtTwo.TabStop = false;
			this.btnKeyAtTwo.Text = "@    2";
			// 
			// btnKeyPoundThree
			// 
			this.btnKeyPoundThree.Enabled = false;
			this.btnKeyPoundThree.Location = new System.Drawing.Point(109, 56);
			this.btnKeyPoundThree.Name = "btnKeyPoundThree";
			this.btnKeyPoundThree.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPoundThree.TabIndex = 22;
			this.btnKeyPoundThree.TabStop = false;
			this.btnKeyPoundThree.Text = "#     3";
			// 
			// btnKeyDollarFour
			// 
			this.btnKeyDollarFour.Enabled = false;
			this.btnKeyDollarFour.Location = new System.Drawing.Point(142, 56);
			this.btnKeyDollarFour.Name = "btnKeyDollarFour";
			this.btnKeyDollarFour.Size = new System.Drawing.Size(33, 35);
			this.btnKeyDollarFour.TabIndex = 23;
			this.btnKeyDollarFour.TabStop = false;
			this.btnKeyDollarFour.Text = "$       4";
			// 
			// btnKeyPercentFive
			// 
			this.btnKeyPercentFive.Enabled = false;
			this.btnKeyPercentFive.Location = new System.Drawing.Point(175, 56);
			this.btnKeyPercentFive.Name = "btnKeyPercentFive";
			this.btnKeyPercentFive.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPercentFive.TabIndex = 24;
			this.btnKeyPercentFive.TabStop = false;
			this.btnKeyPercentFive.Text = "%     5";
			// 
			// btnKeyCaretSix
			// 
			this.btnKeyCaretSix.Enabled = false;
			this.btnKeyCaretSix.Location = new System.Drawing.Point(209, 56);
			this.btnKeyCaretSix.Name = "btnKeyCaretSix";
			this.btnKeyCaretSix.Size = new System.Drawing.Size(33, 35);
			this.btnKeyCaretSix.TabIndex = 25;
			this.btnKeyCaretSix.TabStop = false;
			this.btnKeyCaretSix.Text = "^       6";
			// 
			// btnKeyAmperSeven
			// 
			this.btnKeyAmperSeven.Enabled = false;
			this.btnKeyAmperSeven.Location = new System.Drawing.Point(242, 56);
			this.btnKeyAmperSeven.Name = "btnKeyAmperSeven";
			this.btnKeyAmperSeven.Size = new System.Drawing.Size(33, 35);
			this.btnKeyAmperSeven.TabIndex = 26;
			this.btnKeyAmperSeven.TabStop = false;
			this.btnKeyAmperSeven.Text = "&&       7";
			// 
			// btnKeyStarEight
			// 
			this.btnKeyStarEight.Enabled = false;
			this.btnKeyStarEight.Location = new System.Drawing.Point(274, 56);
			this.btnKeyStarEight.Name = "btnKeyStarEight";
			this.btnKeyStarEight.Size = new System.Drawing.Size(33, 35);
			this.btnKeyStarEight.TabIndex = 27;
			this.btnKeyStarEight.TabStop = false;
			this.btnKeyStarEight.Text = "*      8";
			// 
			// btnKeyLeftParenNine
			// 
			this.btnKeyLeftParenNine.Enabled = false;
			this.btnKeyLeftParenNine.Location = new System.Drawing.Point(308, 56);
			this.btnKeyLeftParenNine.Name = "btnKeyLeftParenNine";
			this.btnKeyLeftParenNine.Size = new System.Drawing.Size(33, 35);
			this.btnKeyLeftParenNine.TabIndex = 28;
			this.btnKeyLeftParenNine.TabStop = false;
			this.btnKeyLeftParenNine.Text = "(        9";
			// 
			// btnKeyRightParenZero
			// 
			this.btnKeyRightParenZero.Enabled = false;
			this.btnKeyRightParenZero.Location = new System.Drawing.Point(340, 56);
			this.btnKeyRightParenZero.Name = "btnKeyRightParenZero";
			this.btnKeyRightParenZero.Size = new System.Drawing.Size(33, 35);
			this.btnKeyRightParenZero.TabIndex = 29;
			this.btnKeyRightParenZero.TabStop = false;
			this.btnKeyRightParenZero.Text = ")        0";
			// 
			// btnKeyUnderscoreDash
			// 
			this.btnKeyUnderscoreDash.Enabled = false;
			this.btnKeyUnderscoreDash.Location = new System.Drawing.Point(374, 56);
			this.btnKeyUnderscoreDash.Name = "btnKeyUnderscoreDash";
			this.btnKeyUnderscoreDash.Size = new System.Drawing.Size(33, 35);
			this.btnKeyUnderscoreDash.TabIndex = 30;
			this.btnKeyUnderscoreDash.TabStop = false;
			this.btnKeyUnderscoreDash.Text = "_       -";
			// 
			// btnKeyPlusEqual
			// 
			this.btnKeyPlusEqual.Enabled = false;
			this.btnKeyPlusEqual.Location = new System.Drawing.Point(406, 56);
			this.btnKeyPlusEqual.Name = "btnKeyPlusEqual";
			this.btnKeyPlusEqual.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPlusEqual.TabIndex = 31;
			this.btnKeyPlusEqual.TabStop = false;
			this.btnKeyPlusEqual.Text = "+       =";
			// 
			// btnKeyBackspace
			// 
			this.btnKeyBackspace.Enabled = false;
			this.btnKeyBackspace.Location = new System.Drawing.Point(440, 56);
			this.btnKeyBackspace.Name = "btnKeyBackspace";
			this.btnKeyBackspace.Size = new System.Drawing.Size(82, 35);
			this.btnKeyBackspace.TabIndex = 32;
			this.btnKeyBackspace.TabStop = false;
			this.btnKeyBackspace.Text = "<-Backspace";
			// 
			// btnKeyInsert
			// 
			this.btnKeyInsert.Location = new System.Drawing.Point(528, 56);
			this.btnKeyInsert.Name = "btnKeyInsert";
			this.btnKeyInsert.Size = new System.Drawing.Size(33, 35);
			this.btnKeyInsert.TabIndex = 33;
			this.btnKeyInsert.Click += new System.EventHandler(this.btnKeyInsert_Click);
			// 
			// btnKeyHome
			// 
			this.btnKeyHome.Location = new System.Drawing.Point(561, 56);
			this.btnKeyHome.Name = "btnKeyHome";
			this.btnKeyHome.Size = new System.Drawing.Size(33, 35);
			this.btnKeyHome.TabIndex = 34;
			this.btnKeyHome.Click += new System.EventHandler(this.btnKeyHome_Click);
			// 
			// btnKeyPageUp
			// 
			this.btnKeyPageUp.Location = new System.Drawing.Point(594, 56);
			this.btnKeyPageUp.Name = "btnKeyPageUp";
			this.btnKeyPageUp.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPageUp.TabIndex = 35;
			this.btnKeyPageUp.Click += new System.EventHandler(this.btnKeyPageUp_Click);
			// 
			// btnKeyDelete
			// 
			this.btnKeyDelete.Location = new System.Drawing.Point(528, 94);
			this.btnKeyDelete.Name = "btnKeyDelete";
			this.btnKeyDelete.Size = new System.Drawing.Size(33, 35);
			this.btnKeyDelete.TabIndex = 36;
			this.btnKeyDelete.Click += new System.EventHandler(this.btnKeyDelete_Click);
			// 
			// btnKeyEnd
			// 
			this.btnKeyEnd.Location = new System.Drawing.Point(561, 94);
			this.btnKeyEnd.Name = "btnKeyEnd";
			this.btnKeyEnd.Size = new System.Drawing.Size(33, 35);
			this.btnKeyEnd.TabIndex = 37;
			this.btnKeyEnd.Click += new System.EventHandler(this.btnKeyEnd_Click);
			// 
			// btnKeyPageDown
			// 
			this.btnKeyPageDown.Location = new System.Drawing.Point(594, 94);
			this.btnKeyPageDown.Name = "btnKeyPageDown";
			this.btnKeyPageDown.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPageDown.TabIndex = 38;
			this.btnKeyPageDown.Click += new System.EventHandler(this.btnKeyPageDown_Click);
			// 
			// btnKeyTab
			// 
			this.btnKeyTab.Enabled = false;
			this.btnKeyTab.Location = new System.Drawing.Point(10, 94);
			this.btnKeyTab.Name = "btnKeyTab";
			this.btnKeyTab.Size = new System.Drawing.Size(52, 35);
			this.btnKeyTab.TabIndex = 39;
			this.btnKeyTab.TabStop = false;
			this.btnKeyTab.Text = "Tab |<-            ->|";
			// 
			// btnKeyQ
			// 
			this.btnKeyQ.Enabled = false;
			this.btnKeyQ.Location = new System.Drawing.Point(63, 94);
			this.btnKeyQ.Name = "btnKeyQ";
			this.btnKeyQ.Size = new System.Drawing.Size(33, 35);
			this.btnKeyQ.TabIndex = 40;
			this.btnKeyQ.TabStop = false;
			this.btnKeyQ.Text = "Q";
			// 
			// btnKeyW
			// 
			this.btnKeyW.Enabled = false;
			this.btnKeyW.Location = new System.Drawing.Point(96, 94);
			this.btnKeyW.Name = "btnKeyW";
			this.btnKeyW.Size = new System.Drawing.Size(33, 35);
			this.btnKeyW.TabIndex = 41;
			this.btnKeyW.TabStop = false;
			this.btnKeyW.Text = "W";
			// 
			// btnKeyE
			// 
			this.btnKeyE.Enabled = false;
			this.btnKeyE.Location = new System.Drawing.Point(129, 94);
			this.btnKeyE.Name = "btnKeyE";
			this.btnKeyE.Size = new System.Drawing.Size(33, 35);
			this.btnKeyE.TabIndex = 42;
			this.btnKeyE.TabStop = false;
			this.btnKeyE.Text = "E";
			// 
			// btnKeyR
			// 
			this.btnKeyR.Enabled = false;
			this.btnKeyR.Location = new System.Drawing.Point(162, 94);
			this.btnKeyR.Name = "btnKeyR";
			this.btnKeyR.Size = new System.Drawing.Size(33, 35);
			this.btnKeyR.TabIndex = 43;
			this.btnKeyR.TabStop = false;
			this.btnKeyR.Text = "R";
			// 
			// btnKeyT
			// 
			this.btnKeyT.Enabled = false;
			this.btnKeyT.Location = new System.Drawing.Point(195, 94);
			this.btnKeyT.Name = "btnKeyT";
			this.btnKeyT.Size = new System.Drawing.Size(33, 35);
			this.btnKeyT.TabIndex = 44;
			this.btnKeyT.TabStop = false;
			this.btnKeyT.Text = "T";
			// 
			// btnKeyY
			// 
			this.btnKeyY.Enabled = false;
			this.btnKeyY.Location = new System.Drawing.Point(228, 94);
			this.btnKeyY.Name = "btnKeyY";
			this.btnKeyY.Size = new System.Drawing.Size(33, 35);
			this.btnKeyY.TabIndex = 45;
			this.btnKeyY.TabStop = false;
			this.btnKeyY.Text = "Y";
			// 
			// btnKeyU
			// 
			this.btnKeyU.Enabled = false;
			this.btnKeyU.Location = new System.Drawing.Point(261, 94);
			this.btnKeyU.Name = "btnKeyU";
			this.btnKeyU.Size = new System.Drawing.Size(33, 35);
			this.btnKeyU.TabIndex = 46;
			this.btnKeyU.TabStop = false;
			this.btnKeyU.Text = "U";
			// 
			// btnKeyI
			// 
			this.btnKeyI.Enabled = false;
			this.btnKeyI.Location = new System.Drawing.Point(294, 94);
			this.btnKeyI.Name = "btnKeyI";
			this.btnKeyI.Size = new System.Drawing.Size(33, 35);
			this.btnKeyI.TabIndex = 47;
			this.btnKeyI.TabStop = false;
			this.btnKeyI.Text = "I";
			// 
			// btnKeyO
			// 
			this.btnKeyO.Enabled = false;
			this.btnKeyO.Location = new System.Drawing.Point(327, 94);
			this.btnKeyO.Name = "btnKeyO";
			this.btnKeyO.Size = new System.Drawing.Size(33, 35);
			this.btnKeyO.TabIndex = 48;
			this.btnKeyO.TabStop = false;
			this.btnKeyO.Text = "O";
			// 
			// btnKeyP
			// 
			this.btnKeyP.Enabled = false;
			this.btnKeyP.Location = new System.Drawing.Point(360, 94);
			this.btnKeyP.Name = "btnKeyP";
			this.btnKeyP.Size = new System.Drawing.Size(33, 35);
			this.btnKeyP.TabIndex = 49;
			this.btnKeyP.TabStop = false;
			this.btnKeyP.Text = "P";
			// 
			// btnKeyLeftBraceBracket
			// 
			this.btnKeyLeftBraceBracket.Enabled = false;
			this.btnKeyLeftBraceBracket.Location = new System.Drawing.Point(393, 94);
			this.btnKeyLeftBraceBracket.Name = "btnKeyLeftBraceBracket";
			this.btnKeyLeftBraceBracket.Size = new System.Drawing.Size(33, 35);
			this.btnKeyLeftBraceBracket.TabIndex = 50;
			this.btnKeyLeftBraceBracket.TabStop = false;
			this.btnKeyLeftBraceBracket.Text = "{    [";
			// 
			// btnKeyRightBraceBracket
			// 
			this.btnKeyRightBraceBracket.Enabled = false;
			this.btnKeyRightBraceBracket.Location = new System.Drawing.Point(426, 94);
			this.btnKeyRightBraceBracket.Name = "btnKeyRightBraceBracket";
			this.btnKeyRightBraceBracket.Size = new System.Drawing.Size(33, 35);
			this.btnKeyRightBraceBracket.TabIndex = 51;
			this.btnKeyRightBraceBracket.TabStop = false;
			this.btnKeyRightBraceBracket.Text = "}     ]";
			// 
			// btnKeyVerticalBackslash
			// 
			this.btnKeyVerticalBackslash.Enabled = false;
			this.btnKeyVerticalBackslash.Location = new System.Drawing.Point(458, 94);
			this.btnKeyVerticalBackslash.Name = "btnKeyVerticalBackslash";
			this.btnKeyVerticalBackslash.Size = new System.Drawing.Size(64, 35);
			this.btnKeyVerticalBackslash.TabIndex = 52;
			this.btnKeyVerticalBackslash.TabStop = false;
			this.btnKeyVerticalBackslash.Text = "       |         \\";
			// 
			// btnKeyCapsLock
			// 
			this.btnKeyCapsLock.Enabled = false;
			this.btnKeyCapsLock.Location = new System.Drawing.Point(10, 131);
			this.btnKeyCapsLock.Name = "btnKeyCapsLock";
			this.btnKeyCapsLock.Size = new System.Drawing.Size(58, 35);
			this.btnKeyCapsLock.TabIndex = 53;
			this.btnKeyCapsLock.TabStop = false;
			this.btnKeyCapsLock.Text = "Caps Lock";
			// 
			// btnKeyA
			// 
			this.btnKeyA.Enabled = false;
			this.btnKeyA.Location = new System.Drawing.Point(70, 131);
			this.btnKeyA.Name = "btnKeyA";
			this.btnKeyA.Size = new System.Drawing.Size(33, 35);
			this.btnKeyA.TabIndex = 54;
			this.btnKeyA.TabStop = false;
			this.btnKeyA.Text = "A";
			// 
			// btnKeyS
			// 
			this.btnKeyS.Enabled = false;
			this.btnKeyS.Location = new System.Drawing.Point(104, 131);
			this.btnKeyS.Name = "btnKeyS";
			this.btnKeyS.Size = new System.Drawing.Size(33, 35);
			this.btnKeyS.TabIndex = 55;
			this.btnKeyS.TabStop = false;
			this.btnKeyS.Text = "S";
			// 
			// btnKeyD
			// 
			this.btnKeyD.Enabled = false;
			this.btnKeyD.Location = new System.Drawing.Point(136, 131);
			this.btnKeyD.Name = "btnKeyD";
			this.btnKeyD.Size = new System.Drawing.Size(33, 35);
			this.btnKeyD.TabIndex = 56;
			this.btnKeyD.TabStop = false;
			this.btnKeyD.Text = "D";
			// 
			// btnKeyF
			// 
			this.btnKeyF.Enabled = false;
			this.btnKeyF.Location = new System.Drawing.Point(170, 131);
			this.btnKeyF.Name = "btnKeyF";
			this.btnKeyF.Size = new System.Drawing.Size(33, 35);
			this.btnKeyF.TabIndex = 57;
			this.btnKeyF.TabStop = false;
			this.btnKeyF.Text = "F";
			// 
			// btnKeyG
			// 
			this.btnKeyG.Enabled = false;
			this.btnKeyG.Location = new System.Drawing.Point(202, 131);
			this.btnKeyG.Name = "btnKeyG";
			this.btnKeyG.Size = new System.Drawing.Size(33, 35);
			this.btnKeyG.TabIndex = 58;
			this.btnKeyG.TabStop = false;
			this.btnKeyG.Text = "G";
			// 
			// btnKeyH
			// 
			this.btnKeyH.Enabled = false;
			this.btnKeyH.Location = new System.Drawing.Point(236, 131);
			this.btnKeyH.Name = "btnKeyH";
			this.btnKeyH.Size = new System.Drawing.Size(33, 35);
			this.btnKeyH.TabIndex = 59;
			this.btnKeyH.TabStop = false;
			this.btnKeyH.Text = "H";
			// 
			// btnKeyJ
			// 
			this.btnKeyJ.Enabled = false;
			this.btnKeyJ.Location = new System.Drawing.Point(268, 131);
			this.btnKeyJ.Name = "btnKeyJ";
			this.btnKeyJ.Size = new System.Drawing.Size(33, 35);
			this.btnKeyJ.TabIndex = 60;
			this.btnKeyJ.TabStop = false;
			this.btnKeyJ.Text = "J";
			// 
			// btnKeyK
			// 
			this.btnKeyK.Enabled = false;
			this.btnKeyK.Location = new System.Drawing.Point(302, 131);
			this.btnKeyK.Name = "btnKeyK";
			this.btnKeyK.Size = new System.Drawing.Size(33, 35);
			this.btnKeyK.TabIndex = 61;
			this.btnKeyK.TabStop = false;
			this.btnKeyK.Text = "K";
			// 
			// btnKeyL
			// 
			this.btnKeyL.Enabled = false;
			this.btnKeyL.Location = new System.Drawing.Point(334, 131);
			this.btnKeyL.Name = "btnKeyL";
			this.btnKeyL.Size = new System.Drawing.Size(33, 35);
			this.btnKeyL.TabIndex = 62;
			this.btnKeyL.TabStop = false;
			this.btnKeyL.Text = "L";
			// 
			// btnKeyColonSemiColon
			// 
			this.btnKeyColonSemiColon.Enabled = false;
			this.btnKeyColonSemiColon.Location = new System.Drawing.Point(368, 131);
			this.btnKeyColonSemiColon.Name = "btnKeyColonSemiColon";
			this.btnKeyColonSemiColon.Size = new System.Drawing.Size(33, 35);
			this.btnKeyColonSemiColon.TabIndex = 63;
			this.btnKeyColonSemiColon.TabStop = false;
			this.btnKeyColonSemiColon.Text = "   :        ;";
			// 
			// btnKeyQuoteTick
			// 
			this.btnKeyQuoteTick.Enabled = false;
			this.btnKeyQuoteTick.Location = new System.Drawing.Point(400, 131);
			this.btnKeyQuoteTick.Name = "btnKeyQuoteTick";
			this.btnKeyQuoteTick.Size = new System.Drawing.Size(33, 35);
			this.btnKeyQuoteTick.TabIndex = 64;
			this.btnKeyQuoteTick.TabStop = false;
			this.btnKeyQuoteTick.Text = "   \"";
			// 
			// btnKeyEnter
			// 
			this.btnKeyEnter.Enabled = false;
			this.btnKeyEnter.Location = new System.Drawing.Point(434, 131);
			this.btnKeyEnter.Name = "btnKeyEnter";
			this.btnKeyEnter.Size = new System.Drawing.Size(88, 35);
			this.btnKeyEnter.TabIndex = 65;
			this.btnKeyEnter.TabStop = false;
			this.btnKeyEnter.Text = "<-- Enter      ";
			// 
			// btnKeyLeftShift
			// 
			this.btnKeyLeftShift.Enabled = false;
			this.btnKeyLeftShift.Location = new System.Drawing.Point(10, 169);
			this.btnKeyLeftShift.Name = "btnKeyLeftShift";
			this.btnKeyLeftShift.Size = new System.Drawing.Size(75, 35);
			this.btnKeyLeftShift.TabIndex = 66;
			this.btnKeyLeftShift.TabStop = false;
			this.btnKeyLeftShift.Text = "Shift";
			// 
			// btnKeyZ
			// 
			this.btnKeyZ.Enabled = false;
			this.btnKeyZ.Location = new System.Drawing.Point(87, 169);
			this.btnKeyZ.Name = "btnKeyZ";
			this.btnKeyZ.Size = new System.Drawing.Size(33, 35);
			this.btnKeyZ.TabIndex = 67;
			this.btnKeyZ.TabStop = false;
			this.btnKeyZ.Text = "Z";
			// 
			// btnKeyX
			// 
			this.btnKeyX.Enabled = false;
			this.btnKeyX.Location = new System.Drawing.Point(120, 169);
			this.btnKeyX.Name = "btnKeyX";
			this.btnKeyX.Size = new System.Drawing.Size(33, 35);
			this.btnKeyX.TabIndex = 68;
			this.btnKeyX.TabStop = false;
			this.btnKeyX.Text = "X";
			// 
			// btnKeyC
			// 
			this.btnKeyC.Enabled = false;
			this.btnKeyC.Location = new System.Drawing.Point(153, 169);
			this.btnKeyC.Name = "btnKeyC";
			this.btnKeyC.Size = new System.Drawing.Size(33, 35);
			this.btnKeyC.TabIndex = 69;
			this.btnKeyC.TabStop = false;
			this.btnKeyC.Text = "C";
			// 
			// btnKeyV
			// 
			this.btnKeyV.Enabled = false;
			this.btnKeyV.Location = new System.Drawing.Point(186, 169);
			this.btnKeyV.Name = "btnKeyV";
			this.btnKeyV.Size = new System.Drawing.Size(33, 35);
			this.btnKeyV.TabIndex = 70;
			this.btnKeyV.TabStop = false;
			this.btnKeyV.Text = "V";
			// 
			// btnKeyB
			// 
			this.btnKeyB.Enabled = false;
			this.btnKeyB.Location = new System.Drawing.Point(219, 169);
			this.btnKeyB.Name = "btnKeyB";
			this.btnKeyB.Size = new System.Drawing.Size(33, 35);
			this.btnKeyB.TabIndex = 71;
			this.btnKeyB.TabStop = false;
			this.btnKeyB.Text = "B";
			// 
			// btnKeyN
			// 
			this.btnKeyN.Enabled = false;
			this.btnKeyN.Location = new System.Drawing.Point(252, 169);
			this.btnKeyN.Name = "btnKeyN";
			this.btnKeyN.Size = new System.Drawing.Size(33, 35);
			this.btnKeyN.TabIndex = 72;
			this.btnKeyN.TabStop = false;
			this.btnKeyN.Text = "N";
			// 
			// btnKeyM
			// 
			this.btnKeyM.Enabled = false;
			this.btnKeyM.Location = new System.Drawing.Point(285, 169);
			this.btnKeyM.Name = "btnKeyM";
			this.btnKeyM.Size = new System.Drawing.Size(33, 35);
			this.btnKeyM.TabIndex = 73;
			this.btnKeyM.TabStop = false;
			this.btnKeyM.Text = "M";
			// 
			// btnKeyLessThanComma
			// 
			this.btnKeyLessThanComma.Enabled = false;
			this.btnKeyLessThanComma.Location = new System.Drawing.Point(318, 169);
			this.btnKeyLessThanComma.Name = "btnKeyLessThanComma";
			this.btnKeyLessThanComma.Size = new System.Drawing.Size(33, 35);
			this.btnKeyLessThanComma.TabIndex = 74;
			this.btnKeyLessThanComma.TabStop = false;
			this.btnKeyLessThanComma.Text = "   <       ,";
			// 
			// btnKeyGreaterThanPeriod
			// 
			this.btnKeyGreaterThanPeriod.Enabled = false;
			this.btnKeyGreaterThanPeriod.Location = new System.Drawing.Point(351, 169);
			this.btnKeyGreaterThanPeriod.Name = "btnKeyGreaterThanPeriod";
			this.btnKeyGreaterThanPeriod.Size = new System.Drawing.Size(33, 35);
			this.btnKeyGreaterThanPeriod.TabIndex = 75;
			this.btnKeyGreaterThanPeriod.TabStop = false;
			this.btnKeyGreaterThanPeriod.Text = "   >       .";
			// 
			// btnKeyQuestionSlash
			// 
			this.btnKeyQuestionSlash.Enabled = false;
			this.btnKeyQuestionSlash.Location = new System.Drawing.Point(384, 169);
			this.btnKeyQuestionSlash.Name = "btnKeyQuestionSlash";
			this.btnKeyQuestionSlash.Size = new System.Drawing.Size(33, 35);
			this.btnKeyQuestionSlash.TabIndex = 76;
			this.btnKeyQuestionSlash.TabStop = false;
			this.btnKeyQuestionSlash.Text = "?       /";
			// 
			// btnKeyRightShift
			// 
			this.btnKeyRightShift.Enabled = false;
			this.btnKeyRightShift.Location = new System.Drawing.Point(417, 169);
			this.btnKeyRightShift.Name = "btnKeyRightShift";
			this.btnKeyRightShift.Size = new System.Drawing.Size(105, 35);
			this.btnKeyRightShift.TabIndex = 77;
			this.btnKeyRightShift.TabStop = false;
			this.btnKeyRightShift.Text = "Shift";
			// 
			// btnKeyLeftControl
			// 
			this.btnKeyLeftControl.Enabled = false;
			this.btnKeyLeftControl.Location = new System.Drawing.Point(10, 206);
			this.btnKeyLeftControl.Name = "btnKeyLeftControl";
			this.btnKeyLeftControl.Size = new System.Drawing.Size(52, 35);
			this.btnKeyLeftControl.TabIndex = 78;
			this.btnKeyLeftControl.TabStop = false;
			this.btnKeyLeftControl.Text = "Ctrl      ";
			// 
			// btnKeyRightControl
			// 
			this.btnKeyRightControl.Enabled = false;
			this.btnKeyRightControl.Location = new System.Drawing.Point(464, 206);
			this.btnKeyRightControl.Name = "btnKeyRightControl";
			this.btnKeyRightControl.Size = new System.Drawing.Size(58, 35);
			this.btnKeyRightControl.TabIndex = 79;
			this.btnKeyRightControl.TabStop = false;
			this.btnKeyRightControl.Text = "Ctrl      ";
			// 
			// btnKeyLeftAlt
			// 
			this.btnKeyLeftAlt.Enabled = false;
			this.btnKeyLeftAlt.Location = new System.Drawing.Point(94, 206);
			this.btnKeyLeftAlt.Name = "btnKeyLeftAlt";
			this.btnKeyLeftAlt.Size = new System.Drawing.Size(52, 35);
			this.btnKeyLeftAlt.TabIndex = 80;
			this.btnKeyLeftAlt.TabStop = false;
			this.btnKeyLeftAlt.Text = "Alt      ";
			// 
			// btnKeyRightAlt
			// 
			this.btnKeyRightAlt.Enabled = false;
			this.btnKeyRightAlt.Location = new System.Drawing.Point(372, 206);
			this.btnKeyRightAlt.Name = "btnKeyRightAlt";
			this.btnKeyRightAlt.Size = new System.Drawing.Size(52, 35);
			this.btnKeyRightAlt.TabIndex = 81;
			this.btnKeyRightAlt.TabStop = false;
			this.btnKeyRightAlt.Text = "Alt      ";
			// 
			// btnKeySpace
			// 
			this.btnKeySpace.Enabled = false;
			this.btnKeySpace.Location = new System.Drawing.Point(148, 206);
			this.btnKeySpace.Name = "btnKeySpace";
			this.btnKeySpace.Size = new System.Drawing.Size(222, 35);
			this.btnKeySpace.TabIndex = 82;
			this.btnKeySpace.TabStop = false;
			// 
			// btnKeyUpArrow
			// 
			this.btnKeyUpArrow.Location = new System.Drawing.Point(561, 169);
			this.btnKeyUpArrow.Name = "btnKeyUpArrow";
			this.btnKeyUpArrow.Size = new System.Drawing.Size(33, 35);
			this.btnKeyUpArrow.TabIndex = 83;
			this.btnKeyUpArrow.Click += new System.EventHandler(this.btnKeyUpArrow_Click);
			// 
			// btnKeyLeftArrow
			// 
			this.btnKeyLeftArrow.Location = new System.Drawing.Point(528, 206);
			this.btnKeyLeftArrow.Name = "btnKeyLeftArrow";
			this.btnKeyLeftArrow.Size = new System.Drawing.Size(33, 35);
			this.btnKeyLeftArrow.TabIndex = 84;
			this.btnKeyLeftArrow.Click += new System.EventHandler(this.btnKeyLeftArrow_Click);
			// 
			// btnKeyDownArrow
			// 
			this.btnKeyDownArrow.Location = new System.Drawing.Point(561, 206);
			this.btnKeyDownArrow.Name = "btnKeyDownArrow";
			this.btnKeyDownArrow.Size = new System.Drawing.Size(33, 35);
			this.btnKeyDownArrow.TabIndex = 85;
			this.btnKeyDownArrow.Click += new System.EventHandler(this.btnKeyDownArrow_Click);
			// 
			// btnKeyRightArrow
			// 
			this.btnKeyRightArrow.Location = new System.Drawing.Point(594, 206);
			this.btnKeyRightArrow.Name = "btnKeyRightArrow";
			this.btnKeyRightArrow.Size = new System.Drawing.Size(33, 35);
			this.btnKeyRightArrow.TabIndex = 86;
			this.btnKeyRightArrow.Click += new System.EventHandler(this.btnKeyRightArrow_Click);
			// 
			// btnKeyPadNumLock
			// 
			this.btnKeyPadNumLock.Enabled = false;
			this.btnKeyPadNumLock.Location = new System.Drawing.Point(634, 56);
			this.btnKeyPadNumLock.Name = "btnKeyPadNumLock";
			this.btnKeyPadNumLock.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadNumLock.TabIndex = 87;
			this.btnKeyPadNumLock.TabStop = false;
			this.btnKeyPadNumLock.Text = "Num Lock";
			// 
			// btnKeyPadSlash
			// 
			this.btnKeyPadSlash.Enabled = false;
			this.btnKeyPadSlash.Location = new System.Drawing.Point(668, 56);
			this.btnKeyPadSlash.Name = "btnKeyPadSlash";
			this.btnKeyPadSlash.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadSlash.TabIndex = 88;
			this.btnKeyPadSlash.TabStop = false;
			this.btnKeyPadSlash.Text = "/";
			// 
			// btnKeyPadStar
			// 
			this.btnKeyPadStar.Enabled = false;
			this.btnKeyPadStar.Location = new System.Drawing.Point(702, 56);
			this.btnKeyPadStar.Name = "btnKeyPadStar";
			this.btnKeyPadStar.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadStar.TabIndex = 89;
			this.btnKeyPadStar.TabStop = false;
			this.btnKeyPadStar.Text = "*";
			// 
			// btnKeyPadMinus
			// 
			this.btnKeyPadMinus.Enabled = false;
			this.btnKeyPadMinus.Location = new System.Drawing.Point(737, 56);
			this.btnKeyPadMinus.Name = "btnKeyPadMinus";
			this.btnKeyPadMinus.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadMinus.TabIndex = 90;
			this.btnKeyPadMinus.TabStop = false;
			this.btnKeyPadMinus.Text = "-";
			// 
			// btnKeyPadSevenHome
			// 
			this.btnKeyPadSevenHome.Location = new System.Drawing.Point(634, 94);
			this.btnKeyPadSevenHome.Name = "btnKeyPadSevenHome";
			this.btnKeyPadSevenHome.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadSevenHome.TabIndex = 91;
			this.btnKeyPadSevenHome.Click += new System.EventHandler(this.btnKeyPadSevenHome_Click);
			// 
			// btnKeyPadEightUpArrow
			// 
			this.btnKeyPadEightUpArrow.Location = new System.Drawing.Point(668, 94);
			this.btnKeyPadEightUpArrow.Name = "btnKeyPadEightUpArrow";
			this.btnKeyPadEightUpArrow.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadEightUpArrow.TabIndex = 92;
			this.btnKeyPadEightUpArrow.Click += new System.EventHandler(this.btnKeyPadEightUpArrow_Click);
			// 
			// btnKeyPadNinePageUp
			// 
			this.btnKeyPadNinePageUp.Location = new System.Drawing.Point(702, 94);
			this.btnKeyPadNinePageUp.Name = "btnKeyPadNinePageUp";
			this.btnKeyPadNinePageUp.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadNinePageUp.TabIndex = 93;
			this.btnKeyPadNinePageUp.Click += new System.EventHandler(this.btnKeyPadNinePageUp_Click);
			// 
			// btnKeyPadPlus
			// 
			this.btnKeyPadPlus.Enabled = false;
			this.btnKeyPadPlus.Location = new System.Drawing.Point(737, 92);
			this.btnKeyPadPlus.Name = "btnKeyPadPlus";
			this.btnKeyPadPlus.Size = new System.Drawing.Size(33, 70);
			this.btnKeyPadPlus.TabIndex = 94;
			this.btnKeyPadPlus.TabStop = false;
			this.btnKeyPadPlus.Text = "+";
			// 
			// btnKeyPadFourLeftArrow
			// 
			this.btnKeyPadFourLeftArrow.Location = new System.Drawing.Point(634, 131);
			this.btnKeyPadFourLeftArrow.Name = "btnKeyPadFourLeftArrow";
			this.btnKeyPadFourLeftArrow.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadFourLeftArrow.TabIndex = 95;
			this.btnKeyPadFourLeftArrow.Click += new System.EventHandler(this.btnKeyPadFourLeftArrow_Click);
			// 
			// btnKeyPadFive
			// 
			this.btnKeyPadFive.Location = new System.Drawing.Point(668, 131);
			this.btnKeyPadFive.Name = "btnKeyPadFive";
			this.btnKeyPadFive.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadFive.TabIndex = 96;
			this.btnKeyPadFive.Click += new System.EventHandler(this.btnKeyPadFive_Click);
			// 
			// btnKeyPadSixRightArrow
			// 
			this.btnKeyPadSixRightArrow.Location = new System.Drawing.Point(702, 131);
			this.btnKeyPadSixRightArrow.Name = "btnKeyPadSixRightArrow";
			this.btnKeyPadSixRightArrow.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadSixRightArrow.TabIndex = 97;
			this.btnKeyPadSixRightArrow.Click += new System.EventHandler(this.btnKeyPadSixRightArrow_Click);
			// 
			// btnKeyPadOneEnd
			// 
			this.btnKeyPadOneEnd.Location = new System.Drawing.Point(634, 169);
			this.btnKeyPadOneEnd.Name = "btnKeyPadOneEnd";
			this.btnKeyPadOneEnd.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadOneEnd.TabIndex = 98;
			this.btnKeyPadOneEnd.Click += new System.EventHandler(this.btnKeyPadOneEnd_Click);
			// 
			// btnKeyPadTwoDownArrow
			// 
			this.btnKeyPadTwoDownArrow.Location = new System.Drawing.Point(668, 169);
			this.btnKeyPadTwoDownArrow.Name = "btnKeyPadTwoDownArrow";
			this.btnKeyPadTwoDownArrow.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadTwoDownArrow.TabIndex = 99;
			this.btnKeyPadTwoDownArrow.Click += new System.EventHandler(this.btnKeyPadTwoDownArrow_Click);
			// 
			// btnKeyPadThreePageDown
			// 
			this.btnKeyPadThreePageDown.Location = new System.Drawing.Point(702, 169);
			this.btnKeyPadThreePageDown.Name = "btnKeyPadThreePageDown";
			this.btnKeyPadThreePageDown.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadThreePageDown.TabIndex = 100;
			this.btnKeyPadThreePageDown.Click += new System.EventHandler(this.btnKeyPadThreePageDown_Click);
			// 
			// btnKeyPadEnter
			// 
			this.btnKeyPadEnter.Enabled = false;
			this.btnKeyPadEnter.Location = new System.Drawing.Point(737, 167);
			this.btnKeyPadEnter.Name = "btnKeyPadEnter";
			this.btnKeyPadEnter.Size = new System.Drawing.Size(33, 74);
			this.btnKeyPadEnter.TabIndex = 101;
			this.btnKeyPadEnter.TabStop = false;
			this.btnKeyPadEnter.Text = "Enter";
			// 
			// btnKeyPadZeroInsert
			// 
			this.btnKeyPadZeroInsert.Location = new System.Drawing.Point(635, 206);
			this.btnKeyPadZeroInsert.Name = "btnKeyPadZeroInsert";
			this.btnKeyPadZeroInsert.Size = new System.Drawing.Size(66, 35);
			this.btnKeyPadZeroInsert.TabIndex = 102;
			this.btnKeyPadZeroInsert.TabStop = false;
			this.btnKeyPadZeroInsert.Click += new System.EventHandler(this.btnKeyPadZeroInsert_Click);
			// 
			// btnKeyPadPeriodDelete
			// 
			this.btnKeyPadPeriodDelete.Location = new System.Drawing.Point(702, 206);
			this.btnKeyPadPeriodDelete.Name = "btnKeyPadPeriodDelete";
			this.btnKeyPadPeriodDelete.Size = new System.Drawing.Size(33, 35);
			this.btnKeyPadPeriodDelete.TabIndex = 103;
			this.btnKeyPadPeriodDelete.Click += new System.EventHandler(this.btnKeyPadPeriodDelete_Click);
			// 
			// btnButtonSaveMap
			// 
			this.btnButtonSaveMap.Location = new System.Drawing.Point(561, 272);
			this.btnButtonSaveMap.Name = "btnButtonSaveMap";
			this.btnButtonSaveMap.Size = new System.Drawing.Size(75, 24);
			this.btnButtonSaveMap.TabIndex = 104;
			this.btnButtonSaveMap.Text = "&Save Map";
			this.btnButtonSaveMap.Click += new System.EventHandler(this.btnButtonSaveMap_Click);
			// 
			// btnButtonRestoreMap
			// 
			this.btnButtonRestoreMap.Location = new System.Drawing.Point(654, 272);
			this.btnButtonRestoreMap.Name = "btnButtonRestoreMap";
			this.btnButtonRestoreMap.Size = new System.Drawing.Size(75, 24);
			this.btnButtonRestoreMap.TabIndex = 105;
			this.btnButtonRestoreMap.Text = "&Restore Map";
			this.btnButtonRestoreMap.Click += new System.EventHandler(this.btnButtonRestoreMap_Click);
			// 
			// cboComboLocaleSelector
			// 
			this.cboComboLocaleSelector.Location = new System.Drawing.Point(560, 244);
			this.cboComboLocaleSelector.Name = "cboComboLocaleSelector";
			this.cboComboLocaleSelector.Size = new System.Drawing.Size(168, 21);
			this.cboComboLocaleSelector.TabIndex = 106;
			this.cboComboLocaleSelector.Visible = false;
			// 
			// labelInstructions
			// 
			this.labelInstructions.AutoSize = true;
			this.labelInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelInstructions.Location = new System.Drawing.Point(53, 246);
			this.labelInstructions.Name = "labelInstructions";
			this.labelInstructions.Size = new System.Drawing.Size(304, 60);
			this.labelInstructions.TabIndex = 107;
			this.labelInstructions.Text = resources.GetString("labelInstructions.Text");
			// 
			// frmDialogKeyboardMap
			// 
			this.AcceptButton = this.btnIdok;
			this.ClientSize = new System.Drawing.Size(785, 310);
			this.Controls.Add(this.labelInstructions);
			this.Controls.Add(this.btnButtonRestoreMap);
			this.Controls.Add(this.btnButtonSaveMap);
			this.Controls.Add(this.btnIdcancel);
			this.Controls.Add(this.btnIdok);
			this.Controls.Add(this.btnKeyA);
			this.Controls.Add(this.btnKeyAmperSeven);
			this.Controls.Add(this.btnKeyAtTwo);
			this.Controls.Add(this.btnKeyB);
			this.Controls.Add(this.btnKeyBackspace);
			this.Controls.Add(this.btnKeyC);
			this.Controls.Add(this.btnKeyCapsLock);
			this.Controls.Add(this.btnKeyCaretSix);
			this.Controls.Add(this.btnKeyColonSemiColon);
			this.Controls.Add(this.btnKeyD);
			this.Controls.Add(this.btnKeyDelete);
			this.Controls.Add(this.btnKeyDollarFour);
			this.Controls.Add(this.btnKeyDownArrow);
			this.Controls.Add(this.btnKeyE);
			this.Controls.Add(this.btnKeyEnd);
			this.Controls.Add(this.btnKeyEnter);
			this.Controls.Add(this.btnKeyEsc);
			this.Controls.Add(this.btnKeyExclamationOne);
			this.Controls.Add(this.btnKeyF);
			this.Controls.Add(this.btnKeyF1);
			this.Controls.Add(this.btnKeyF10);
			this.Controls.Add(this.btnKeyF11);
			this.Controls.Add(this.btnKeyF12);
			this.Controls.Add(this.btnKeyF2);
			this.Controls.Add(this.btnKeyF3);
			this.Controls.Add(this.btnKeyF4);
			this.Controls.Add(this.btnKeyF5);
			this.Controls.Add(this.btnKeyF6);
			this.Controls.Add(this.btnKeyF7);
			this.Controls.Add(this.btnKeyF8);
			this.Controls.Add(this.btnKeyF9);
			this.Controls.Add(this.btnKeyG);
			this.Controls.Add(this.btnKeyGreaterThanPeriod);
			this.Controls.Add(this.btnKeyH);
			this.Controls.Add(this.btnKeyHome);
			this.Controls.Add(this.btnKeyI);
			this.Controls.Add(this.btnKeyInsert);
			this.Controls.Add(this.btnKeyJ);
			this.Controls.Add(this.btnKeyK);
			this.Controls.Add(this.btnKeyL);
			this.Controls.Add(this.btnKeyLeftAlt);
			this.Controls.Add(this.btnKeyLeftArrow);
			this.Controls.Add(this.btnKeyLeftBraceBracket);
			this.Controls.Add(this.btnKeyLeftControl);
			this.Controls.Add(this.btnKeyLeftParenNine);
			this.Controls.Add(this.btnKeyLeftShift);
			this.Controls.Add(this.btnKeyLessThanComma);
			this.Controls.Add(this.btnKeyM);
			this.Controls.Add(this.btnKeyN);
			this.Controls.Add(this.btnKeyO);
			this.Controls.Add(this.btnKeyP);
			this.Controls.Add(this.btnKeyPadEightUpArrow);
			this.Controls.Add(this.btnKeyPadEnter);
			this.Controls.Add(this.btnKeyPadFive);
			this.Controls.Add(this.btnKeyPadFourLeftArrow);
			this.Controls.Add(this.btnKeyPadMinus);
			this.Controls.Add(this.btnKeyPadNinePageUp);
			this.Controls.Add(this.btnKeyPadNumLock);
			this.Controls.Add(this.btnKeyPadOneEnd);
			this.Controls.Add(this.btnKeyPadPeriodDelete);
			this.Controls.Add(this.btnKeyPadPlus);
			this.Controls.Add(this.btnKeyPadSevenHome);
			this.Controls.Add(this.btnKeyPadSixRightArrow);
			this.Controls.Add(this.btnKeyPadSlash);
			this.Controls.Add(this.btnKeyPadStar);
			this.Controls.Add(this.btnKeyPadThreePageDown);
			this.Controls.Add(this.btnKeyPadTwoDownArrow);
			this.Controls.Add(this.btnKeyPadZeroInsert);
			this.Controls.Add(this.btnKeyPageDown);
			this.Controls.Add(this.btnKeyPageUp);
			this.Controls.Add(this.btnKeyPause);
			this.Controls.Add(this.btnKeyPercentFive);
			this.Controls.Add(this.btnKeyPlusEqual);
			this.Controls.Add(this.btnKeyPoundThree);
			this.Controls.Add(this.btnKeyPrintScreen);
			this.Controls.Add(this.btnKeyQ);
			this.Controls.Add(this.btnKeyQuestionSlash);
			this.Controls.Add(this.btnKeyQuoteTick);
			this.Controls.Add(this.btnKeyR);
			this.Controls.Add(this.btnKeyRightAlt);
			this.Controls.Add(this.btnKeyRightArrow);
			this.Controls.Add(this.btnKeyRightBraceBracket);
			this.Controls.Add(this.btnKeyRightControl);
			this.Controls.Add(this.btnKeyRightParenZero);
			this.Controls.Add(this.btnKeyRightShift);
			this.Controls.Add(this.btnKeyS);
			this.Controls.Add(this.btnKeyScrollLock);
			this.Controls.Add(this.btnKeySpace);
			this.Controls.Add(this.btnKeyStarEight);
			this.Controls.Add(this.btnKeyT);
			this.Controls.Add(this.btnKeyTab);
			this.Controls.Add(this.btnKeyTildeBackTick);
			this.Controls.Add(this.btnKeyU);
			this.Controls.Add(this.btnKeyUnderscoreDash);
			this.Controls.Add(this.btnKeyUpArrow);
			this.Controls.Add(this.btnKeyV);
			this.Controls.Add(this.btnKeyVerticalBackslash);
			this.Controls.Add(this.btnKeyW);
			this.Controls.Add(this.btnKeyX);
			this.Controls.Add(this.btnKeyY);
			this.Controls.Add(this.btnKeyZ);
			this.Controls.Add(this.cboComboLocaleSelector);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDialogKeyboardMap";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Remap Keyboard";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
