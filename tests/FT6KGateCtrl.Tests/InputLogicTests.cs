using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Echelon.LNS.Interop;
using FT6KGateCtrl.DevicePlugIn;
using FT6KGateCtrl.DevicePlugIn.Forms;
using Xunit;

namespace FT6KGateCtrl.Tests
{
    /// <summary>
    /// The digital input and logic pages of MainForm, opened as the ribbon popup items open them, and
    /// the data point editor they open for the output values.
    /// </summary>
    public class InputLogicTests : IDisposable
    {
        private const BindingFlags NP = BindingFlags.NonPublic | BindingFlags.Instance;
        private const string DEVICE = "Varco Ingresso";
        /// <summary>
        /// Text of every message box raised during a test, filled by the responder set in the
        /// constructor.
        /// </summary>
        private readonly List<string> m_msgs = new List<string>();
        private readonly MainForm m_main;
        /// <summary>
        /// The generated Resources class's static ResourceManager field; its getter creates a
        /// manager only while this field is null, so a value set here replaces every resource
        /// lookup.
        /// </summary>
        private readonly FieldInfo m_images = typeof(MainForm).Assembly.GetType("FT6KGateCtrl.DevicePlugIn.Properties.Resources").GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static);

        /// <summary>
        /// The project's DI pictures are one placeholder image: here each resource image is as wide as
        /// its name is long, so DI_ON (5), DI_OFF (6) and di_unused (9) can be told apart.
        /// </summary>
        private class Images : System.Resources.ResourceManager
        {
            public override object GetObject(string name) { return new Bitmap(name.Length, 1); }
        }

        public InputLogicTests()
        {
            Lns.NewDatabase();
            // Must be set before MainForm is created so that the pictures it loads come from
            // Images.
            m_images.SetValue(null, new Images());
            LcaObjectServer server = Lns.OpenServer();
            LcaSystem system = Lns.OpenSystem(server, "Edificio A");
            // Every box is answered No and its text recorded; the tests that assert m_msgs is
            // empty therefore fail on any message.
            XtraMessageBox.Responder = (text, caption) => { m_msgs.Add(text); return DialogResult.No; };
            m_main = new MainForm("test", Lns.Device(system, DEVICE), system, server);
            m_main.Show();
            // The device is filled in only after queued work runs, so this pumps up to 50 rounds
            // of the message loop; if m_device is still null after that, the test carries on and
            // fails later.
            for (int i = 0; i < 50 && m_main.m_device == null; i++)
                Application.DoEvents();
        }

        public void Dispose()
        {
            m_main.Close();
            m_main.Dispose();
            XtraMessageBox.Responder = null;
            // Back to null, so the next access creates a fresh generated manager instead of
            // keeping Images.
            m_images.SetValue(null, null);
        }

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and
        /// GetValue throw.
        /// </summary>
        private static T F<T>(object o, string name) { return (T)o.GetType().GetField(name, NP).GetValue(o); }

        /// <summary>
        /// Invokes a private instance method; exceptions thrown inside it reach the caller wrapped
        /// in TargetInvocationException.
        /// </summary>
        private static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, NP).Invoke(o, args); }

        private static string Text(Form page, string edit) { return F<ButtonEdit>(page, edit).Text; }

        /// <summary>
        /// Spaces are ignored and each pair of digits becomes one byte: "01 0A" gives {0x01, 0x0A}.
        /// An odd trailing digit is dropped by the integer division.
        /// </summary>
        private static byte[] Hex(string hex)
        {
            hex = hex.Replace(" ", "");
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }

        /// <summary>
        /// MainForm keeps one DI page in m_FDI; ShowDIObjectForm fills it for input id and the same
        /// field is returned.
        /// </summary>
        private FDigitalInput DI(int id)
        {
            Call(m_main, "ShowDIObjectForm", id);
            return F<FDigitalInput>(m_main, "m_FDI");
        }

        private FLogic Logic(int id)
        {
            Call(m_main, "ShowLogicObjectForm", id);
            return F<FLogic>(m_main, "m_FLogic");
        }

        /// <summary>Ribbon Save, then the bytes of the object's CP type in the database file.</summary>
        private byte[] Saved(string obj, int type)
        {
            Call(m_main, "btnSave_Click", null, null);
            return Lns.RawValue(DEVICE, obj, type);
        }

        /// <summary>Widths of the ON and OFF pictures of a DI page.</summary>
        private static int[] Pictures(Form page)
        {
            // Widths match the name lengths given by Images: DI_ON 5, DI_OFF 6, di_unused 9.
            return new[] { F<PictureEdit>(page, "peDIOn").Image.Width, F<PictureEdit>(page, "peDIOff").Image.Width };
        }

        /// <summary>
        /// Clicks a value editor of the page; set fills in the FDPEditor it opens with ShowDialog,
        /// which is then confirmed (or cancelled).
        /// </summary>
        private static void Click(Form page, string edit, Action<FDPEditor> set, bool confirm = true)
        {
            // Exceptions from set are kept and rethrown only after the dialog has closed, because
            // throwing inside the tick would happen within the modal loop of ShowDialog.
            Exception err = null;
            bool shown = false;
            // A WinForms timer ticks on this thread inside the modal loop that ShowDialog runs,
            // which is how the blocked OnClick call below can still reach the editor.
            using (Timer t = new Timer { Interval = 20 })
            {
                t.Tick += delegate
                {
                    FDPEditor f = Application.OpenForms.OfType<FDPEditor>().FirstOrDefault(x => x.Visible);
                    if (f == null)
                        return;
                    // Stopped first, so a second tick cannot act on the same editor while set
                    // runs.
                    t.Stop();
                    shown = true;
                    try { set(f); } catch (Exception x) { err = x; }
                    // A failing set cancels the editor, so the page keeps its old value.
                    Call(f, confirm && err == null ? "biConfirm_ItemClick" : "biCancel_ItemClick", null, null);
                };
                t.Start();
                // OnClick returns only after the editor closes; if no editor opens, shown stays
                // false and the assert below fails.
                typeof(Control).GetMethod("OnClick", NP).Invoke(F<Control>(page, edit), new object[] { EventArgs.Empty });
            }
            if (err != null)
                throw err;
            Assert.True(shown);
        }

        [Fact]
        public void DiPagesShowTheDeviceAndSaveTheTypeAndTheEditedOutputs()
        {
            // The user NVs of DI[0..4] are switch, switch, scene, setting and occupancy.
            string[,] user = { { " SW_ON   100.0", " SW_OFF   0.0" }, { " SW_ON   100.0", " SW_OFF   0.0" }, { " SC_RECALL   3", " SC_RECALL   4" },
                               { " SET_ON   100.0   0.00", " SET_OFF   0.0   0.00" }, { " OC_OCCUPIED", " OC_UNOCCUPIED" } };
            // DI type 0 shows ON/OFF as drawn, 1 swaps them, any other shows the unused picture twice.
            // DI[2] holds type 2, which is no code (disabled is 255, the last item): nothing is selected.
            int[][] pictures = { new[] { 5, 6 }, new[] { 6, 5 }, new[] { 9, 9 } };
            for (int id = 0; id < 5; id++)
            {
                FDigitalInput p = DI(id);
                // Types stored for DI[0..4]; type 2 matches no combo item, so SelectedIndex -1 is
                // expected and pictures[2] gives the unused picture.
                int type = new[] { 0, 1, 2, 0, 1 }[id];
                Assert.Equal(type == 2 ? -1 : type, F<ComboBoxEdit>(p, "cbDIType").SelectedIndex);
                Assert.Equal(pictures[type], Pictures(p));
                Assert.Equal(0.1m, F<SpinEdit>(p, "seOffDelay").Value);
                Assert.Equal(" SW_ON   100.0", Text(p, "editSwitchOn"));
                Assert.Equal(user[id, 0], Text(p, "editUserOn"));
                Assert.Equal(user[id, 1], Text(p, "editUserOff"));
            }

            FDigitalInput d = DI(0);
            // The third item is the disabled entry, stored as 255 in the config at once, not on
            // save.
            F<ComboBoxEdit>(d, "cbDIType").SelectedIndex = 2;
            Assert.Equal(255, m_main.cpDIConfig[0].DIType);
            Assert.Equal(pictures[2], Pictures(d));
            F<ComboBoxEdit>(d, "cbDIType").SelectedIndex = 1;
            Assert.Equal(pictures[1], Pictures(d));
            F<SpinEdit>(d, "seOnDelay").Value = 2.5m;
            Click(d, "editSwitchOn", f => F<SpinEdit>(f, "seSwitchValue").Value = 50);
            Click(d, "editUserOff", f =>
            {
                F<ComboBoxEdit>(f, "cbSwitchState").SelectedIndex = 1;
                Call(f, "btnSwitchValueInvalid_Click", null, null);
            });
            Assert.Equal(" SW_ON   50.0", Text(d, "editSwitchOn"));
            // The invalid switch value is 0xFF, which is 255 half percent, so it shows as 127.5.
            Assert.Equal(" SW_ON   127.5", Text(d, "editUserOff"));
            // 01 is type 1; 0019 is the on delay 2.5 in tenths (25) and 0001 the 0.1 off delay;
            // 6401 is 100 half percent (50.0) with state 1; C8010000 and FF010000 are the user on
            // and off values, each padded to four bytes.
            Assert.Equal(Hex("01 0019 0001 00 6401 0000 FF 00 C8010000 FF010000" + new string('0', 20)), Saved("DI[0]", 3));
            Assert.Empty(m_msgs);
        }

        [Fact]
        public void DiUserIndexOfTheInputItselfIsStoredAsFf()
        {
            FDigitalInput p = DI(2);
            ComboBoxEdit cb = F<ComboBoxEdit>(p, "cbUserIndex");
            // Each input is listed, the page's own DI[2] included, and shown selected while the
            // stored index is 0xFF.
            Assert.Equal(new[] { "DI[0]", "DI[1]", "DI[2]", "DI[3]", "DI[4]" }, cb.Properties.Items.Cast<string>());
            Assert.Equal(2, cb.SelectedIndex);
            cb.SelectedIndex = 4;
            Assert.Equal(4, m_main.cpDIConfig[2].UserOutput.Index);
            // Opening another input and then DI[2] again refills cb, which checks that the stored
            // 4 is read back.
            DI(0);
            DI(2);
            Assert.Equal(4, cb.SelectedIndex);
            cb.SelectedIndex = 2;
            Assert.Equal(0xFF, m_main.cpDIConfig[2].UserOutput.Index);
        }

        [Fact]
        public void LogicPagesShowTheDeviceAndSaveFunctionMasksAndEditedOutputs()
        {
            // The user NVs of Logic[0..7] are switch, switch, count, lux, temp_p, hvac_mode, setting and scene.
            string[,] user = { { " SW_ON   100.0", " SW_OFF   0.0" }, { " SW_ON   100.0", " SW_OFF   0.0" }, { " 100", " 0" }, { " 500", " 0" },
                               { " 22.00", " 18.00" }, { " HVAC_HEAT", " HVAC_OFF" }, { " SET_ON   100.0   0.00", " SET_OFF   0.0   0.00" }, { " SC_RECALL   3", " SC_RECALL   4" } };
            for (int id = 0; id < 8; id++)
            {
                FLogic p = Logic(id);
                // Logic pages 0..7 hold functions 0..3 twice over, and each has the DI box (id % 5
                // + 1) ticked.
                Assert.Equal(id % 4, F<ComboBoxEdit>(p, "cbFunction").SelectedIndex);
                Assert.True(F<CheckEdit>(p, "ceMaskDI" + (id % 5 + 1)).Checked);
                Assert.Equal(" SW_OFF   0.0", Text(p, "editSwitchOff"));
                Assert.Equal(user[id, 0], Text(p, "editUserOn"));
                Assert.Equal(user[id, 1], Text(p, "editUserOff"));
            }

            FLogic l = Logic(2);
            // The sixth item is stored as function 255 and disables the input group.
            F<ComboBoxEdit>(l, "cbFunction").SelectedIndex = 5;
            Assert.False(F<Control>(l, "gcLogicInputs").Enabled);
            F<CheckEdit>(l, "ceMaskDO2").Checked = true;
            F<CheckEdit>(l, "ceInvertLogic8").Checked = true;
            Click(l, "editUserOn", f => F<SpinEdit>(f, "seCount").Value = 1000);
            // Cancelled with false, so the switch off value stays as loaded.
            Click(l, "editSwitchOff", f => F<SpinEdit>(f, "seSwitchValue").Value = 10, false);
            Assert.Equal(" 1000", Text(l, "editUserOn"));
            Assert.Equal(" SW_OFF   0.0", Text(l, "editSwitchOff"));
            // Function 255 disables the inputs also when the page is filled again.
            Assert.True(F<Control>(Logic(3), "gcLogicInputs").Enabled);
            Assert.False(F<Control>(Logic(2), "gcLogicInputs").Enabled);
            // FF is function 255; 04 is the DI mask bit of box 3, preset on this page; 02 and 80
            // come from ceMaskDO2 and ceInvertLogic8; 03E80000 is the user on count 1000; the
            // cancelled switch off edit leaves zeros.
            Assert.Equal(Hex("FF 00 04 02 80 00 00 00 0000 0000 C801 0000 03E80000 00000000" + new string('0', 20)), Saved("Logic[2]", 6));
            Assert.Empty(m_msgs);
        }

        [Fact]
        public void LogicMasksAndInversionsTakeOneBitPerBox()
        {
            FLogic p = Logic(0);
            UCPTlogic cp = m_main.cpLogic[0];
            // Each entry names a box prefix, how many numbered boxes it has and the config byte
            // they write; box i maps to bit i - 1.
            var masks = new (string box, int n, Func<byte> mask)[] {
                ("ceMaskLogic", 8, () => cp.LogicInputMask), ("ceMaskDI", 5, () => cp.DIMask), ("ceMaskDO", 2, () => cp.DOMask),
                ("ceInvertLogic", 8, () => cp.InvertLogicInput), ("ceInvertDI", 5, () => cp.InvertDI), ("ceInvertDO", 2, () => cp.InvertDO) };
            foreach (var m in masks)
                for (int i = 1; i <= m.n; i++)
                {
                    CheckEdit ce = F<CheckEdit>(p, m.box + i);
                    int before = m.mask();
                    ce.Checked = !ce.Checked;
                    // Example: toggling ceMaskDI1 on Logic[0], whose DI1 box starts ticked, takes
                    // DIMask from 0x01 to 0x00.
                    Assert.Equal(before ^ (1 << (i - 1)), m.mask());
                }
            // Every box has been toggled once, so each mask is its start XOR all its bits: DIMask
            // 0x01 ^ 0x1F = 0x1E, the others start at 0.
            Assert.Equal(new byte[] { 0xFF, 0x1E, 0x03, 0xFF, 0x1F, 0x03 }, masks.Select(m => m.mask()));

            F<CheckEdit>(p, "ceMaskLogic3").Checked = false;
            // Unticking box 3 clears bit 2: 0xFF ^ 0x04 = 0xFB.
            Assert.Equal(0xFB, cp.LogicInputMask);

            // Filled again from the stored masks, each box shows its bit.
            Logic(1);
            Logic(0);
            // The boxes are read through p, so this also requires ShowLogicObjectForm to refill
            // the same page object.
            foreach (var m in masks)
                for (int i = 1; i <= m.n; i++)
                    Assert.Equal((m.mask() >> (i - 1) & 1) == 1, F<CheckEdit>(p, m.box + i).Checked);
        }

        /// <summary>Opens the editor on value, lets check see and change it, confirms and returns the edited bytes.</summary>
        private byte[] Edit(int snvt, string value, Action<FDPEditor> check)
        {
            byte[] b = Hex(value);
            // The editor is shown without ShowDialog, so the test can work on its controls and
            // confirm it directly.
            using (FDPEditor f = new FDPEditor(snvt, b.Length, b))
            {
                f.Show();
                check(f);
                Call(f, "biConfirm_ItemClick", null, null);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // The edited bytes are written back through the ref array, which is returned to
                // the caller.
                f.GetNewDPValue(ref b);
                return b;
            }
        }

        /// <summary>
        /// Returns the value the editor loaded, then sets the new one.
        /// </summary>
        private static decimal Spin(FDPEditor f, string name, decimal set)
        {
            decimal v = F<SpinEdit>(f, name).Value;
            F<SpinEdit>(f, name).Value = set;
            return v;
        }

        /// <summary>
        /// The field may be a ComboBoxEdit or a ListBox; a negative set picks the last item.
        /// Returns the index the editor loaded.
        /// </summary>
        private static int Pick(FDPEditor f, string name, int set)
        {
            object c = F<object>(f, name);
            ComboBoxEdit cb = c as ComboBoxEdit;
            ListBox lb = c as ListBox;
            int v = cb != null ? cb.SelectedIndex : lb.SelectedIndex;
            if (cb != null) cb.SelectedIndex = set < 0 ? cb.Properties.Items.Count - 1 : set;
            else lb.SelectedIndex = set < 0 ? lb.Items.Count - 1 : set;
            return v;
        }

        [Fact]
        public void EditorReadsWritesAndFormatsEachSnvt()
        {
            // count and lux: unsigned 16 bits, high byte first
            Assert.Equal(Hex("0102"), Edit(8, "03E8", f => Assert.Equal(1000, Spin(f, "seCount", 258))));
            // 0x01F4 loads as 500; 65535 is written as FFFF.
            Assert.Equal(Hex("FFFF"), Edit(79, "01F4", f => Assert.Equal(500, Spin(f, "seLux", 65535))));
            Assert.Equal(new[] { " 258", " 65535" }, new[] { FDPEditor.FormatSNVT(8, 2, Hex("0102")), FDPEditor.FormatSNVT(79, 2, Hex("FFFF")) });

            // switch: value in half percent, then state; the invalid value is 0xFF
            Assert.Equal(Hex("C8FF"), Edit(95, "6401", f =>
            {
                // 0x64 is 100 half percent, shown as 50.0; setting 100 writes 0xC8, and choosing
                // the last state gives 0xFF.
                Assert.Equal(50.0m, Spin(f, "seSwitchValue", 100));
                Assert.Equal(1, Pick(f, "cbSwitchState", -1));
            }));
            Assert.Equal(Hex("FF00"), Edit(95, "0001", f => { Pick(f, "cbSwitchState", 0); Call(f, "btnSwitchValueInvalid_Click", null, null); }));
            Assert.Equal(new[] { " SW_NUL   100.0", " SW_OFF   127.5" }, new[] { FDPEditor.FormatSNVT(95, 2, Hex("C8FF")), FDPEditor.FormatSNVT(95, 2, Hex("FF00")) });

            // setting: function, setting in half percent, rotation in 0.02 steps (signed); invalid 0xFF and 0x7FFF
            Assert.Equal(Hex("0219FF38"), Edit(117, "0133012C", f =>
            {
                // 0x33 = 51 half percent = 25.5 and 0x012C = 300 × 0.02 = 6.00; the new 12.5
                // becomes 0x19 and -4 becomes -200 = 0xFF38.
                Assert.Equal(1, Pick(f, "cbSettingFunction", 2));
                Assert.Equal(25.5m, Spin(f, "seSettingSetting", 12.5m));
                Assert.Equal(6.00m, Spin(f, "seSettingRotation", -4));
            }));
            Assert.Equal(Hex("FFFF7FFF"), Edit(117, "00000000", f =>
            {
                Pick(f, "cbSettingFunction", -1);
                Call(f, "btnSettingSettingInvalid_Click", null, null);
                Call(f, "btnSettingRotationInvalid_Click", null, null);
            }));
            // The invalid rotation 0x7FFF = 32767 × 0.02 is shown as 655.34.
            Assert.Equal(new[] { " SET_DOWN   12.5   -4.00", " SET_NUL   127.5   655.34" },
                new[] { FDPEditor.FormatSNVT(117, 4, Hex("0219FF38")), FDPEditor.FormatSNVT(117, 4, Hex("FFFF7FFF")) });

            // scene: function, scene number
            Assert.Equal(Hex("FFC8"), Edit(115, "0407", f =>
            {
                // Function 4 is the last item, so picking the last writes 0xFF; scene 200 is
                // written as 0xC8.
                Assert.Equal(4, Pick(f, "cbSceneFunction", -1));
                Assert.Equal(7, Spin(f, "seSceneNr", 200));
            }));
            Assert.Equal(" SC_NUL   200", FDPEditor.FormatSNVT(115, 2, Hex("FFC8")));

            // temp_p: signed hundredths
            Assert.Equal(Hex("FF06"), Edit(105, "09C4", f => Assert.Equal(25.00m, Spin(f, "seTemp", -2.5m))));
            Assert.Equal(" -2.50", FDPEditor.FormatSNVT(105, 2, Hex("FF06")));

            // occupancy and hvac_mode: the code is the list position, 0xFF the last entry
            Assert.Equal(Hex("02"), Edit(109, "FF", f => Assert.Equal(4, Pick(f, "lbOccupancy", 2))));
            Assert.Equal(Hex("FF"), Edit(108, "03", f => Assert.Equal(3, Pick(f, "lbHvacMode", -1))));
            // 0xFF loads as position 21, the last of the hvac list; position 20 writes 0x14.
            Assert.Equal(Hex("14"), Edit(108, "FF", f => Assert.Equal(21, Pick(f, "lbHvacMode", 20))));
            Assert.Equal(new[] { " OC_BYPASS", " HVAC_NUL" }, new[] { FDPEditor.FormatSNVT(109, 1, Hex("02")), FDPEditor.FormatSNVT(108, 1, Hex("FF")) });
            Assert.Empty(m_msgs);
        }
    }
}
