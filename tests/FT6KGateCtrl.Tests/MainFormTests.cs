/*
 * Drives a MainForm, opened on a device from a per-test copy of the sample database, through the
 * same entry points a user has. Ribbon items are clicked through their underlying ToolStripItem,
 * popup-menu items open object pages, grid cells are edited, and file dialogs are accepted by a
 * timer. The constructor gives each test a fresh database file and Italian texts, and it routes
 * every XtraMessageBox into m_msgs with m_answer as the reply. Tests can therefore assert exact
 * message texts and choose the user's answer. Results are checked in the form's properties and in
 * the database, read back through Lns.RawValue or straight from the XML file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using Echelon.LNS.Interop;
using FT6KGateCtrl.DevicePlugIn;
using FT6KGateCtrl.DevicePlugIn.Forms;
using Xunit;

namespace FT6KGateCtrl.Tests
{
    /// <summary>
    /// The main window opened on a device of a fresh copy of the sample database, driven through
    /// its ribbon, popup menus, object pages and file dialogs as a user does; message boxes are
    /// answered by the stand-in's responder.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// ONLINE and OFFLINE are looked up in "Edificio A" by default, and PARKING is only opened
        /// with "Edificio B". The tests show ONLINE opening ON-LINE, PARKING opening OFF-LINE, and
        /// OFFLINE's writes ending in a "did not respond" error.
        /// </summary>
        private const string ONLINE = "Varco Ingresso", OFFLINE = "Varco Magazzino", PARKING = "Varco Parcheggio";
        /// <summary>
        /// Reflection flags for non-public instance members; Get looks them up on the object's
        /// runtime type, so private fields of base classes are not found.
        /// </summary>
        private const BindingFlags NP = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Path of this test's database copy; SetNodeCp and Rows read and write it directly as XML,
        /// without going through a server.
        /// </summary>
        private readonly string m_file;
        /// <summary>
        /// Each message box text in the order raised; tests use Single() to assert that exactly one
        /// box appeared.
        /// </summary>
        private readonly List<string> m_msgs = new List<string>();
        private readonly List<Form> m_forms = new List<Form>();
        /// <summary>
        /// Reply given to every message box; Yes unless a test changes it before the action that
        /// asks.
        /// </summary>
        private DialogResult m_answer = DialogResult.Yes;
        /// <summary>
        /// System of the most recent Open, so a test can read values through that same server.
        /// </summary>
        private LcaSystem m_system;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts on an untouched database
        /// copy and an empty message list.
        /// </summary>
        public MainFormTests()
        {
            // Also points LNS_DATABASE at the copy, so every server opened afterwards, including
            // those inside Lns.RawValue, uses it.
            m_file = Lns.NewDatabase();
            // The asserted message and caption texts are the Italian ones; the language is set
            // here because other tests switch it.
            PluginCulture.SetLanguage(PluginCulture.IT);
            // The lambda reads m_answer at call time, so changing the field later changes the
            // answer to later boxes.
            XtraMessageBox.Responder = (text, caption) => { m_msgs.Add(text); return m_answer; };
        }

        public void Dispose()
        {
            // Any box raised while the forms are being disposed is answered No, so nothing gets
            // saved on the way out.
            m_answer = DialogResult.No;
            foreach (Form f in m_forms)
                f.Dispose();
            // Drops the responder so its closure over this test instance does not outlive the
            // test.
            XtraMessageBox.Responder = null;
        }

        /// <summary>Opens the device as FDeviceSelection's Configure does, with the version check on.</summary>
        private MainForm Open(string device = ONLINE, string network = "Edificio A", bool show = true)
        {
            // Each Open makes a new server; servers from earlier opens are left open.
            LcaObjectServer server = Lns.OpenServer();
            m_system = Lns.OpenSystem(server, network);
            MainForm f = new MainForm("FT6KGateCtrl", Lns.Device(m_system, device), m_system, server);
            // Turns the version check on through the form's private settings, so opening compares
            // the device's major version and may ask.
            Get<ApplicationSettingsBase>(f, "m_setting")["CheckVersion"] = true;
            m_forms.Add(f);
            // With show false the form is neither shown nor pumped, leaving it to Modal to show it
            // with ShowDialog.
            if (show)
            {
                f.Show();
                // Pumps queued window messages so work posted while showing is finished before the
                // test inspects the form.
                Application.DoEvents();
            }
            return f;
        }

        private static T Get<T>(object o, string field)
        {
            // GetField returns null for an unknown name, so a misspelt field ends in a
            // NullReferenceException rather than a clear failure.
            return (T)o.GetType().GetField(field, NP).GetValue(o);
        }

        private static void Click(BarItem item)
        {
            // Only the item's first link is used; its private Tool field holds the ToolStripItem,
            // and PerformClick on it runs the same handlers as a user click.
            object link = ((IList)typeof(BarItem).GetField("Links", NP).GetValue(item))[0];
            ((ToolStripItem)typeof(BarItemLink).GetField("Tool", NP).GetValue(link)).PerformClick();
            // Lets whatever the click posted run before the caller asserts.
            Application.DoEvents();
        }

        private static void Click(MainForm f, string item)
        {
            Click(Get<BarItem>(f, item));
        }

        /// <summary>Opens object page i from the ribbon button's popup menu.</summary>
        private static T Page<T>(MainForm f, string button, int i) where T : FTemplate
        {
            // The ribbon button opens its popup menu, whose field name is the button's with "btn"
            // replaced by "pm", e.g. btnReaderObj becomes pmReaderObj.
            Click(f, button);
            // Item i chooses the object instance, e.g. 0 for the first reader.
            Click(Get<PopupMenu>(f, button.Replace("btn", "pm")).ItemLinks[i].Item);
            // Pages of type T sit in pContainer; Single fails if the click left none of them
            // visible, or two.
            return (T)Get<Control>(f, "pContainer").Controls.OfType<T>().Single(p => p.Visible);
        }

        /// <summary>Brings the tab pages holding the control to the front, outermost first.</summary>
        private static T Front<T>(Control c) where T : Control
        {
            // Recurses first so outer tab controls switch before inner ones; a page inside a
            // hidden outer tab would otherwise stay hidden.
            if (c.Parent != null)
                Front<Control>(c.Parent);
            // Only tab pages are selected and other containers pass through; the cast expects a
            // tab page's parent to be an XtraTabControl.
            if (c is XtraTabPage)
                ((XtraTabControl)c.Parent).SelectedTabPage = (XtraTabPage)c;
            return (T)c;
        }

        private static void Press(Control page, string button)
        {
            // The button's tab is brought to the front first, because Button.PerformClick does
            // nothing when the button cannot be selected.
            Front<Button>(Get<Button>(page, button)).PerformClick();
        }

        /// <summary>Edits the cell of grid row in the column bound to field.</summary>
        private static void Cell(DataGridView grid, int row, string field, object value)
        {
            // The column is found through the GridColumn in its Tag whose FieldName matches, not
            // by header or position; First throws if no column is bound to the field.
            grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == field).Index].Value = value;
        }

        /// <summary>Clicks the ribbon item and accepts its file dialog with the given file.</summary>
        private static void FileClick(MainForm f, string item, string dialog, string file)
        {
            // Presetting FileName means accepting the dialog unchanged picks this file.
            Get<FileDialog>(f, dialog).FileName = file;
            // The timer ticks on the UI thread inside the dialog's modal loop; it is started
            // before Click, which does not return until the dialog closes.
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += delegate
                {
                    // The first open modal form with an accept button is taken as the dialog; the
                    // timer stops on finding it, so only one dialog is accepted.
                    Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.AcceptButton != null);
                    if (d != null)
                    {
                        t.Stop();
                        ((Button)d.AcceptButton).PerformClick();
                    }
                };
                t.Start();
                Click(f, item);
            }
        }

        /// <summary>Sets the stored value of a node object property of the device in the database file.</summary>
        private void SetNodeCp(string device, int type, string hex)
        {
            XDocument doc = XDocument.Load(m_file);
            // The device's first Object element is the node object; Single fails unless exactly
            // one Cp of the type exists, and the value is hex text, e.g. "02".
            doc.Descendants("Device").Single(d => (string)d.Attribute("name") == device).Element("Object")
                .Descendants("Cp").Single(c => (int)c.Attribute("type") == type).SetAttributeValue("value", hex);
            // Written back to the file, so servers and forms opened afterwards read the new value.
            doc.Save(m_file);
        }

        /// <summary>Shows the form modally, as the program does, running the user's actions in it.</summary>
        private static void Modal(MainForm f, Action actions)
        {
            Exception error = null;
            using (Timer t = new Timer { Interval = 50 })
            {
                // The actions run once, on the first tick, inside the modal loop that ShowDialog
                // starts.
                t.Tick += delegate
                {
                    t.Stop();
                    // On failure the form is hidden, which ends ShowDialog instead of leaving the
                    // test hung on a modal window; the exception is rethrown afterwards as the
                    // inner one.
                    try { actions(); }
                    catch (Exception e) { error = e; f.Hide(); }
                };
                t.Start();
                f.ShowDialog();
            }
            if (error != null)
                throw new Exception("In the window", error);
        }

        private static SpinEdit Status(MainForm f)
        {
            return Get<SpinEdit>(Get<FNodeObj>(f, "m_FNodeObj"), "seStatusMaxSendT");
        }

        private static byte[] StatusRaw(string device = ONLINE, string network = "Edificio A")
        {
            // CP type 49 of nvoStatus on the node object holds the status time in tenths, as two
            // bytes: 60 is 600 = 0x02 0x58, and 90 is 900 = 0x03 0x84.
            return Lns.RawValue(device, "Node Object", 49, 0, "nvoStatus", network);
        }

        private static bool Pending(MainForm f)
        {
            // Calls the form's private NeedToSave, which is true while edits are held but not yet
            // saved.
            return (bool)typeof(MainForm).GetMethod("NeedToSave", NP).Invoke(f, null);
        }

        /// <summary>Signature, then every exported property of the device in database order.</summary>
        private byte[] Rows()
        {
            XElement dev = XDocument.Load(m_file).Descendants("Device").Single(d => (string)d.Attribute("name") == ONLINE);
            // Takes objects with index below 18 and CP types below 165, in document order, so type
            // 165 (the version) is left out; their hex values are joined.
            string hex = String.Concat(dev.Elements("Object").Where(o => (int)o.Attribute("index") < 18).Descendants("Cp")
                .Where(c => (int)c.Attribute("type") < 165).Select(c => (string)c.Attribute("value")));
            // Each hex pair becomes one byte after the UTF-8 ProgramID signature, e.g. "0384"
            // gives 0x03 0x84; an odd trailing digit would be dropped by hex.Length / 2.
            return Encoding.UTF8.GetBytes(PluginObject.ProgramID).Concat(Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16))).ToArray();
        }

        [Fact]
        public void OpensWithNameVersionModeAndAsksWhenTheMajorVersionDiffers()
        {
            MainForm f = Open();
            Assert.Equal(" Dispositivo: Varco Ingresso  ", Get<BarItem>(f, "tsDeviceName").Caption);
            Assert.Equal(" Versione: 1.2  ", Get<BarItem>(f, "tsDeviceVersion").Caption);
            Assert.Equal(" ON-LINE ", Get<BarItem>(f, "tsMode").Caption);
            Assert.True(f.Visible && Get<Control>(f, "MainMenu").Enabled);
            Assert.Empty(m_msgs);

            // Type 165 holds the major version shown in the caption, as the later 1.2 turning into
            // 0.2 shows; "02" makes it higher than this plug-in handles.
            SetNodeCp(PARKING, 165, "02");
            // Answering No leaves the form hidden and its menu disabled.
            m_answer = DialogResult.No;
            f = Open(PARKING, "Edificio B");
            Assert.Equal(" OFF-LINE ", Get<BarItem>(f, "tsMode").Caption);
            Assert.Equal("La versione dell'applicazione presente nel device <Varco Parcheggio> implementa delle funzionalità non gestite da questa versione di PlugIn.\nSi desidera continuare ?", m_msgs.Single());
            Assert.False(f.Visible || Get<Control>(f, "MainMenu").Enabled);

            // A lower major version asks the other question; m_msgs[1] is its text because
            // PARKING's question is still at index 0.
            SetNodeCp(ONLINE, 165, "00");
            m_answer = DialogResult.Yes;
            f = Open();
            Assert.Contains("<Varco Ingresso> non implementa alcune funzionalità", m_msgs[1]);
            Assert.Equal(" Versione: 0.2  ", Get<BarItem>(f, "tsDeviceVersion").Caption);
            Assert.True(f.Visible && Get<Control>(f, "MainMenu").Enabled);
        }

        [Fact]
        public void NodeObjectPageShowsTheValuesAndHoldsEdits()
        {
            MainForm f = Open();
            Click(f, "btnNodeObj");
            FNodeObj page = Get<FNodeObj>(f, "m_FNodeObj");
            // The location is stored at a fixed length padded with NULs, hence TrimEnd.
            Assert.Equal("Ingresso principale", Get<TextEdit>(page, "teLocation").Text.TrimEnd('\0'));
            Assert.Equal(new DateTime(2011, 10, 10, 9, 30, 0), Get<DateEdit>(page, "deInstallDate").DateTime);
            Assert.Equal(60m, Get<SpinEdit>(page, "seStatusMaxSendT").Value);
            Assert.False(Pending(f));

            // Edits reach the form's cp properties at once, but the database keeps 0x0258 until
            // Save.
            Get<SpinEdit>(page, "seStatusMaxSendT").Value = 90;
            Get<TextEdit>(page, "teLocation").Text = "Varco Nord";
            Assert.Equal(90m, f.cpStatusMaxSendT.Value);
            Assert.Equal("Varco Nord", f.cpLocation.Value);
            Assert.True(Pending(f));
            Assert.Equal(new byte[] { 0x02, 0x58 }, StatusRaw());
        }

        [Fact]
        public void ReaderPageShowsTheSelectedOutputAndHoldsEditsAndDefaults()
        {
            MainForm f = Open();
            FReader page = Page<FReader>(f, "btnReaderObj", 0);
            Assert.Equal(1, Get<ComboBoxEdit>(page, "cbWiegandFormat").SelectedIndex);
            Assert.Equal(3m, Get<SpinEdit>(page, "seFbTimeout").Value);
            Assert.Equal(5m, Get<SpinEdit>(page, "seDuration_ActiveCmd").Value);
            Assert.False(Get<CheckEdit>(page, "ceActiveCmdLock").Checked);

            // Switching the output tab reloads the shared editors from output 1's values.
            Front<XtraTabControl>(Get<XtraTabControl>(page, "tabOutputs")).SelectedTabPageIndex = 1;
            Assert.Equal(10m, Get<SpinEdit>(page, "seDuration_ActiveCmd").Value);
            Assert.True(Get<CheckEdit>(page, "ceActiveCmdLock").Checked);
            Assert.False(Pending(f));

            Get<SpinEdit>(page, "seDuration_ActiveCmd").Value = 12.5m;
            Get<ComboBoxEdit>(page, "cbWiegandFormat").SelectedIndex = 0;
            // cpReaderOutput is indexed [reader, output]; the edit lands on the output whose tab
            // is shown, not on output 0.
            Assert.Equal(12.5m, f.cpReaderOutput[0, 1].OnActiveCmd.Duration);
            Assert.Equal(5m, f.cpReaderOutput[0, 0].OnActiveCmd.Duration);
            Assert.Equal(0, f.cpReaderConfig[0].WiegandFormat);

            Get<XtraTabControl>(page, "tabOutputs").SelectedTabPageIndex = 2;
            Press(page, "btnDefaults");
            Assert.Equal(0.8m, Get<SpinEdit>(page, "seDuration_NegativeFb").Value);
            // After Defaults, output 1 no longer holds its 12.5 edit, although tab 2 was the one
            // shown.
            Assert.Equal(0m, f.cpReaderOutput[0, 1].OnActiveCmd.Duration);
            Assert.Equal(2m, f.cpReaderOutput[0, 1].OnNegativeFb.Duration);
            // The database still holds the stored bytes of element 1, because nothing was saved.
            Assert.Equal(new byte[] { 0, 1, 0, 0x64, 1 }, Lns.RawValue(ONLINE, "Reader[0]", 2, 1).Take(5));
        }

        [Fact]
        public void SceneGridAddsUpToTenAndDeletesAndEditsIntoTheSceneSlots()
        {
            MainForm f = Open();
            FDigitalOutput page = Page<FDigitalOutput>(f, "btnDOObj", 0);
            DataGridView grid = Get<DataGridView>(page, "gridScene");
            // Three scenes are stored, so eight presses reach the limit of ten.
            Assert.Equal(3, grid.RowCount);

            for (int i = 0; i < 8; i++)
                Press(page, "btnAddScene");
            Assert.Equal("10 / 10", Get<Control>(page, "lSceneCount").Text);
            Assert.Equal(10, grid.RowCount);
            Assert.Equal(1, f.cpDOScene[0].GetScene(9).SceneNr);

            // Deleting row 1 moves the later scenes up a slot: slot 1 now holds scene 3 with delay
            // 2, and the freed slot 9 is blanked to scene 0 and output state 255.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Press(page, "btnDeleteScene");
            Assert.Equal(9, grid.RowCount);
            Assert.Equal(3, f.cpDOScene[0].GetScene(1).SceneNr);
            Assert.Equal(2m, f.cpDOScene[0].GetScene(1).Delay);
            Assert.Equal(0, f.cpDOScene[0].GetScene(9).SceneNr);
            Assert.Equal(255, f.cpDOScene[0].GetScene(9).OutputState);

            Cell(grid, 0, "Delay", 2.5m);
            Assert.Equal(2.5m, f.cpDOScene[0].GetScene(0).Delay);
            Assert.True(f.cpDOScene[0].NeedToSave());
        }

        [Fact]
        public void BadgeGridDeletesAddsUpToFiftyAndEditsIntoTheEntrySlots()
        {
            MainForm f = Open();
            FAccessControl page = Page<FAccessControl>(f, "btnAccessControlObj", 0);
            DataGridView grid = Get<DataGridView>(page, "gridEntry");
            Assert.Equal(3, grid.RowCount);

            // The later entries move up a slot and the freed slot is blanked.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Press(page, "btnDeleteEntry");
            Assert.Equal(123456u, f.cpAccessEntry[0, 0].Badge);
            Assert.Equal(7654321u, f.cpAccessEntry[0, 1].Badge);
            Assert.Equal("9876", f.cpAccessEntry[0, 1].Pin.TrimEnd('\0'));
            Assert.Equal(0u, f.cpAccessEntry[0, 2].Badge);
            Assert.Equal("", f.cpAccessEntry[0, 2].Pin);

            // Two entries remain after the delete, so only 48 of the 49 presses add a row and the
            // count stops at the limit of 50.
            for (int i = 0; i < 49; i++)
                Press(page, "btnAddEntry");
            Assert.Equal(50, grid.RowCount);
            Assert.Equal("50 / 50", Get<Control>(page, "lEntryCount").Text);

            Cell(grid, 49, "Badge", 42);
            Cell(grid, 49, "Pin", "55");
            Assert.Equal(42u, f.cpAccessEntry[0, 49].Badge);
            Assert.Equal("55", f.cpAccessEntry[0, 49].Pin);
            // The database's slot 49 (CP type 7) still holds twelve zero bytes, because edits are
            // held until Save.
            Assert.Equal(new byte[12], Lns.RawValue(ONLINE, "Access Control[0]", 7, 49));
        }

        [Fact]
        public void SaveWritesTheChangesAndTheReopenedDeviceShowsThem()
        {
            // Left hidden so Modal can show it with ShowDialog, the way the program does.
            MainForm f = Open(show: false);
            Modal(f, () =>
            {
                Click(f, "btnNodeObj");
                Status(f).Value = 90;
                Click(f, "btnSave");
                Assert.False(Pending(f));
                Click(f, "btnClose");
            });
            // An on-line save raises no message, and closing right after it does not ask.
            Assert.Empty(m_msgs);
            Assert.Equal(new byte[] { 0x03, 0x84 }, StatusRaw());

            // A new form reads the saved value back from the database.
            f = Open();
            Click(f, "btnNodeObj");
            Assert.Equal(90m, Status(f).Value);
        }

        [Fact]
        public void SaveWarnsOffLineAndOnCommunicationErrorsAndCancelsOnOthers()
        {
            // Nothing changed: no transaction, so no off-line warning either.
            MainForm f = Open(PARKING, "Edificio B");
            Click(f, "btnNodeObj");
            Click(f, "btnSave");
            Assert.Empty(m_msgs);
            Status(f).Value = 90;
            Click(f, "btnSave");
            // Off-line, the change is stored only in the database, after this one warning.
            Assert.Equal("Modalità OFF-LINE.\nLe modifiche verranno memorizzate unicamente nel DB LNS!", m_msgs.Single());
            Assert.Equal(new byte[] { 0x03, 0x84 }, StatusRaw(PARKING, "Edificio B"));

            // A device that does not answer: stored, then the communication error is only warned.
            m_msgs.Clear();
            f = Open(OFFLINE);
            Click(f, "btnNodeObj");
            Status(f).Value = 90;
            Click(f, "btnSave");
            Assert.Equal("Si é verificato un errore durante la scrittura dei parametri di configurazione.\nUpdate stored in the database; the device did not respond.", m_msgs.Single());
            Assert.Equal(new byte[] { 0x03, 0x84 }, StatusRaw(OFFLINE));

            // Any other error cancels the transaction: the location written before it is undone.
            m_msgs.Clear();
            // A three-byte value where the status time takes two makes its write fail with an
            // error that is not a communication one.
            SetNodeCp(ONLINE, 49, "025800");
            f = Open();
            Click(f, "btnNodeObj");
            FNodeObj page = Get<FNodeObj>(f, "m_FNodeObj");
            Get<TextEdit>(page, "teLocation").Text = "Varco Nord";
            Get<SpinEdit>(page, "seStatusMaxSendT").Value = 90;
            Click(f, "btnSave");
            Assert.StartsWith("Si é verificato un errore durante la scrittura dei parametri di configurazione.\nInvalid data length 2", m_msgs.Single());
            // Read through m_system, this Open's server: the location (node object CP 17) holds
            // its stored text again, so the earlier write of the same save was undone.
            Assert.Equal("Ingresso principale", Encoding.ASCII.GetString((byte[])Lns.Object(Lns.Device(m_system, ONLINE), "Node Object").ConfigProperties.ItemByIndex(17).GetDataPoint(0).RawValue).TrimEnd('\0'));
        }

        [Fact]
        public void ExportWritesSignatureAndRowsAndImportRestoresThemUntilSave()
        {
            // A fixed path, deleted first so that a file left by an earlier run is not read.
            string file = Path.Combine(Path.GetTempPath(), "MainFormTests.dat");
            File.Delete(file);
            MainForm f = Open();
            Click(f, "btnNodeObj");
            Status(f).Value = 90;
            DataGridView badges = Get<DataGridView>(Page<FAccessControl>(f, "btnAccessControlObj", 0), "gridEntry");
            FileClick(f, "btnExport", "saveFileDialog", file);
            // Export asks to save pending edits first; the Yes answer stores 90 in the database,
            // which the file then matches.
            Assert.StartsWith("Prima di esportare i dati", m_msgs.Single());
            Assert.Equal(Rows(), File.ReadAllBytes(file));
            Assert.Equal(new byte[] { 0x03, 0x84 }, StatusRaw());
            // The access-control page, still shown, is saved after the export.
            Cell(badges, 0, "Badge", 42);
            Assert.True(Pending(f));
            // Saves the badge 42 so that the database differs from the exported file.
            Click(f, "btnSave");

            Click(f, "btnNodeObj");
            Status(f).Value = 120;
            Click(f, "btnSave");
            FileClick(f, "btnImport", "openFileDialog", file);
            // Import raises no message; the form takes the file's values, the badge included,
            // while the database keeps 120 (0x04B0) until Save.
            Assert.Single(m_msgs);
            Click(f, "btnNodeObj");
            Assert.Equal(90m, Status(f).Value);
            Assert.Equal(new byte[] { 0x04, 0xB0 }, StatusRaw());
            Click(f, "btnSave");
            // After Save the database matches the exported file again.
            Assert.Equal(File.ReadAllBytes(file), Rows());
            File.Delete(file);

            // And again after the import.
            Cell(Get<DataGridView>(Page<FAccessControl>(f, "btnAccessControlObj", 0), "gridEntry"), 0, "Badge", 43);
            Assert.True(Pending(f));
        }

        [Fact]
        public void ImportRejectsAnotherSignatureAndAShortFileKeepingTheDatabaseValues()
        {
            // One file for both: a rejected import must not leave it open.
            string file = Path.GetTempFileName();
            MainForm f = Open();
            // The content does not start with ProgramID, so it is refused as an invalid format.
            File.WriteAllBytes(file, Encoding.UTF8.GetBytes("9FFFB13200840406Varco Nord"));
            FileClick(f, "btnImport", "openFileDialog", file);
            Assert.Equal("Formato del file non valido.", m_msgs.Single());

            // The location row is whole, the install date row is cut short.
            File.WriteAllBytes(file, Encoding.UTF8.GetBytes(PluginObject.ProgramID + "Varco Nord".PadRight(31, '\0') + "x"));
            FileClick(f, "btnImport", "openFileDialog", file);
            Assert.Equal("Si é verificato un errore durante l'importazione dei dati.\nInvalid Data", m_msgs[1]);
            // The form keeps the database location and holds nothing pending, so the partly read
            // file leaves no edits behind.
            Assert.Equal("Ingresso principale", f.cpLocation.Value.TrimEnd('\0'));
            Assert.False(Pending(f));
            File.Delete(file);
        }

        [Fact]
        public void UserManualThatIsMissingGivesTheOpenError()
        {
            // Moves the manual aside so that opening it fails, and puts it back in finally even if
            // an assertion fails.
            string pdf = Path.Combine(Application.StartupPath, "FT6KGateCtrl.pdf");
            bool present = File.Exists(pdf);
            if (present)
                File.Move(pdf, pdf + ".off");
            try
            {
                Click(Open(), "btnDoc");
                Assert.StartsWith("Si é verificato un errore durate l'apertura del documento <FT6KGateCtrl.pdf >.\n", m_msgs.Single());
            }
            finally
            {
                if (present)
                    File.Move(pdf + ".off", pdf);
            }
        }

        [Fact]
        public void CloseWithPendingChangesAsksAndSaves()
        {
            MainForm f = Open(show: false);
            Modal(f, () =>
            {
                Click(f, "btnNodeObj");
                Status(f).Value = 90;
                // Closing with a pending edit asks to save, and the default Yes answer writes 900
                // (0x03 0x84) to the database.
                Click(f, "btnClose");
            });
            Assert.Equal("Alcune modifiche non sono state salvate.\nSalvare le modifiche ?", m_msgs.Single());
            Assert.Equal(new byte[] { 0x03, 0x84 }, StatusRaw());
        }
    }
}
