/*
 * Checks each configuration-property class against the database. A class is built on a LonMark
 * object from a newly created sample database, its values are read and changed through properties,
 * and Save writes them back. Lns.RawValue then reads the stored bytes by device, object and
 * property index, with an optional element index and network variable. Save returns false after a
 * normal write, and true with LNS error 5030, in which case the value is still stored. Hex turns
 * expected byte strings into arrays, and because spaces are allowed, each field of a layout can be
 * written as its own group.
 */
using System;
using System.IO;
using System.Linq;
using Echelon.LNS.Interop;
using FT6KGateCtrl.DevicePlugIn;
using Xunit;

namespace FT6KGateCtrl.Tests
{
    /// <summary>
    /// Each property class loads from a fresh copy of the sample database, is changed through its
    /// properties and saved; the bytes that reach the database file are checked against the
    /// layout worked out by hand.
    /// </summary>
    public class PropertyTests
    {
        /// <summary>
        /// Two devices of the sample network; writes to the second end with LNS error 5030 while
        /// the value still reaches the database.
        /// </summary>
        private const string ONLINE = "Varco Ingresso", OFFLINE = "Varco Magazzino";
        private readonly string m_file;
        private readonly LcaSystem m_system;

        public PropertyTests()
        {
            // m_file is kept so a test can edit the database file before opening a second system
            // on it.
            m_file = Lns.NewDatabase();
            m_system = Lns.OpenSystem(Lns.OpenServer(), "Edificio A");
        }

        private LcaLonMarkObject Obj(string name, string device = ONLINE)
        {
            return Lns.Object(Lns.Device(m_system, device), name);
        }

        private static byte[] Hex(string hex)
        {
            hex = hex.Replace(" ", "");
            // Two characters make one byte; an odd trailing character is dropped by the integer
            // division.
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }

        [Fact]
        public void VersionReadsMajorAndMinor()
        {
            Assert.Equal("1.2", new SCPTVersion(Obj("Node Object")).VersionString);
        }

        [Fact]
        public void InstallDateFallsBackOnAnInvalidDateAndSavesYearBigEndian()
        {
            SCPTinstallDate cp = new SCPTinstallDate(m_system, Obj("Node Object"), true);
            Assert.Equal(new DateTime(2011, 10, 10, 9, 30, 0), cp.Value);
            // Seven zero bytes give month and day 0, which is no valid date, so Load falls back to
            // 1 January 2002.
            cp.Load(new byte[7]);
            Assert.Equal(new DateTime(2002, 1, 1), cp.Value);
            cp.Value = new DateTime(2024, 2, 29, 23, 5, 59);
            Assert.False(cp.Save());
            // Year in two bytes high first (2024 = 0x07E8), then month 02, day 0x1D = 29, hour
            // 0x17 = 23, minute 05 and second 0x3B = 59.
            Assert.Equal(Hex("07E8 02 1D 17 05 3B"), Lns.RawValue(ONLINE, "Node Object", 146));
        }

        [Fact]
        public void LocationIgnoresTooLongTextAndPadsWithZeros()
        {
            SCPTlocation cp = new SCPTlocation(m_system, Obj("Node Object"), true);
            Assert.Equal("Ingresso principale", cp.Value);
            // Both texts are rejected and the stored value stays unchanged; the second has only 29
            // characters, so its accented characters must be what makes it too long.
            cp.Value = new string('x', 31);
            Assert.False(cp.NeedToSave());
            cp.Value = "Però è già lì, più giù così è";
            Assert.False(cp.NeedToSave());
            cp.Value = "Varco Nord";
            Assert.False(cp.Save());
            // The ten bytes of the text are followed by 21 zero bytes, 31 in all.
            Assert.Equal(Hex("566172636F204E6F7264" + new string('0', 42)), Lns.RawValue(ONLINE, "Node Object", 17));
        }

        [Fact]
        public void MaxSendAndRcvTimeSaveTenthsBigEndianClamped()
        {
            SCPTmaxSendTime send = new SCPTmaxSendTime(m_system, Obj("Node Object"), "nvoStatus", true);
            Assert.Equal(60.0m, send.Value);
            // 7000 s is 70000 tenths, past the 16-bit range, so it is clamped to 0xFFFF.
            send.Value = 7000;
            Assert.False(send.Save());
            // Property 49, element 0, is read on the nvoStatus network variable of the Node
            // Object.
            Assert.Equal(Hex("FFFF"), Lns.RawValue(ONLINE, "Node Object", 49, 0, "nvoStatus"));

            SCPTmaxRcvTime rcv = new SCPTmaxRcvTime(m_system, Obj("DO[0]"), "nviDOValue_1", true);
            Assert.Equal(0m, rcv.Value);
            rcv.Value = 30.1m;
            Assert.False(rcv.Save());
            // 30.1 s is 301 tenths = 0x012D, stored high byte first.
            Assert.Equal(Hex("012D"), Lns.RawValue(ONLINE, "DO[0]", 48, 0, "nviDOValue_1"));
        }

        [Fact]
        public void AccessConfigNormalisesFlagsAndKeepsReservedBytes()
        {
            UCPTaccessConfig cp = new UCPTaccessConfig(m_system, Obj("Access Control[0]"), true);
            Assert.Equal(10.0m, cp.BadgePinTimeout);
            Assert.True(cp.UseReader_1);
            Assert.False(cp.UseReader_2);
            // The loaded timeout 0x012C is 300 tenths = 30.0 s; the following 05 is a flag byte
            // that Save writes back as 01, and the last ten bytes are reserved.
            cp.Load(Hex("02 012C 05 00 0102030405060708090A"));
            Assert.Equal(30.0m, cp.BadgePinTimeout);
            cp.UseReader_2 = true;
            cp.BadgePinTimeout = -1;
            Assert.False(cp.Save());
            // The negative timeout is stored as 0000, each true flag as 01, and the reserved bytes
            // come back exactly as loaded.
            Assert.Equal(Hex("02 0000 01 01 0102030405060708090A"), Lns.RawValue(ONLINE, "Access Control[0]", 8));
        }

        [Fact]
        public void AccessEntryTruncatesAndPadsThePin()
        {
            UCPTaccessEntry e2 = new UCPTaccessEntry(m_system, Obj("Access Control[0]"), 2, true);
            Assert.Equal(7654321u, e2.Badge);
            Assert.Equal("9876\0\0\0\0", e2.Pin);
            // The badge is written as four bytes high first; the nine-digit PIN is cut to its
            // first eight characters.
            e2.Badge = 0xA1B2C3D4;
            e2.Pin = "123456789";
            Assert.False(e2.Save());
            UCPTaccessEntry e3 = new UCPTaccessEntry(m_system, Obj("Access Control[0]"), 3, true);
            // Entry 3 reads an empty PIN; "12" is stored followed by six zero bytes, and its badge
            // stays 0.
            Assert.Equal("", e3.Pin);
            e3.Pin = "12";
            Assert.False(e3.Save());
            // Elements 2 and 3 of property 7 are read separately.
            Assert.Equal(Hex("A1B2C3D4 3132333435363738"), Lns.RawValue(ONLINE, "Access Control[0]", 7, 2));
            Assert.Equal(Hex("00000000 3132000000000000"), Lns.RawValue(ONLINE, "Access Control[0]", 7, 3));
        }

        [Fact]
        public void DiConfigClampsDelaysAndWritesTheSwitchOutput()
        {
            UCPTdiConfig cp = new UCPTdiConfig(m_system, Obj("DI[0]"), true);
            Assert.Equal(0.1m, cp.OnDelay);
            Assert.Equal(0xFF, cp.UserOutput.Index);
            // 6553.6 s is 65536 tenths, one past the 16-bit maximum, so it clamps to FFFF; 30 s is
            // 300 tenths = 012C.
            cp.OnDelay = 6553.6m;
            cp.OffDelay = 30;
            cp.SwitchOutput = new UCPTdiConfig.SwitchOut { Function = 1, OnValue = new byte[] { 0x64, 0x01 }, OffValue = new byte[2] };
            Assert.False(cp.Save());
            Assert.Equal(Hex("00 FFFF 012C 01 6401 0000 FF 00 C8010000 00000000 00000000000000000000"), Lns.RawValue(ONLINE, "DI[0]", 3));

            // An output edited in the arrays it was read with is a change too.
            UCPTdiConfig.UserOut user = cp.UserOutput;
            user.OffValue[0] = 0x07;
            cp.UserOutput = user;
            Assert.True(cp.NeedToSave());
        }

        [Fact]
        public void DoConfigSavesThreeDelaysAndTheRestartFlag()
        {
            UCPTdoConfig cp = new UCPTdoConfig(m_system, Obj("DO[0]"), true);
            Assert.Equal(5.0m, cp.AutoOffDelay);
            Assert.True(cp.RestartAutoOffDelay);
            // 100 s is 1000 tenths = 03E8 and 0.5 s is 5 tenths = 0005; the cleared restart flag
            // is stored as 00.
            cp.OnDelay = 100;
            cp.AutoOffDelay = 0.5m;
            cp.RestartAutoOffDelay = false;
            Assert.False(cp.Save());
            Assert.Equal(Hex("00 03E8 0000 0005 00 00 00000000000000000000"), Lns.RawValue(ONLINE, "DO[0]", 4));
        }

        [Fact]
        public void DoSceneWritesTheLastSlotAndRejectsAnIndexPastIt()
        {
            UCPTdoScene cp = new UCPTdoScene(m_system, Obj("DO[0]"), true);
            UCPTdoScene.Scene s1 = cp.GetScene(1);
            Assert.True(s1.LearnEnabled);
            Assert.Equal(2, s1.SceneNr);
            Assert.Equal(1.0m, s1.Delay);
            // Index 9 is the last slot; 6553.5 s is 65535 tenths, the largest value, stored as
            // FFFF.
            cp.SetScene(9, new UCPTdoScene.Scene { LearnEnabled = true, ResetEnabled = true, SceneNr = 10, OutputState = 1, Delay = 6553.5m });
            // Index 10 is past the last slot and throws a plain Exception with this message.
            Assert.Equal("UCPTdoScene - Invalid Scene Index", Assert.Throws<Exception>(() => cp.GetScene(10)).Message);
            Assert.False(cp.Save());
            // Ten six-byte slots: the first three as loaded (slot 1 has delay 000A = 10 tenths =
            // 1.0 s), six empty slots of 36 zero bytes, then slot 9 as set.
            Assert.Equal(Hex("010001010000 01000200000A 010003010014" + new string('0', 72) + "01010A01FFFF"), Lns.RawValue(ONLINE, "DO[0]", 5));
        }

        [Fact]
        public void LogicSavesMasksFlagAndOutputs()
        {
            UCPTlogic cp = new UCPTlogic(m_system, Obj("Logic[0]"), true);
            Assert.Equal(1, cp.DIMask);
            Assert.Equal(0xC8, cp.SwitchOutput.TrueValue[0]);
            // InvertDI 0x81 is stored unchanged; 0.3 s is 3 tenths = 0003.
            cp.InvertDI = 0x81;
            cp.AlwaysUpdate = true;
            cp.OffDelay = 0.3m;
            cp.SwitchOutput = new UCPTlogic.SwitchOut { TrueValue = new byte[] { 0xC8, 0x01 }, FalseValue = new byte[] { 0xC8, 0x00 } };
            Assert.False(cp.Save());
            Assert.Equal(Hex("00 00 01 00 00 81 00 01 0000 0003 C801 C800 C8010000 00000000 00000000000000000000"), Lns.RawValue(ONLINE, "Logic[0]", 6));

            // A byte changed inside the arrays of the output read back still counts as a change to
            // the logic record.
            UCPTlogic.SwitchOut sw = cp.SwitchOutput;
            sw.FalseValue[1] = 0x01;
            cp.SwitchOutput = sw;
            Assert.True(cp.NeedToSave());
        }

        [Fact]
        public void ReaderConfigWritesTheInputOnDelayAtByte10()
        {
            UCPTreaderConfig cp = new UCPTreaderConfig(m_system, Obj("Reader[0]"), true);
            Assert.Equal(1, cp.WiegandFormat);
            Assert.Equal(10.0m, cp.KbTimeout);
            Assert.Equal(0.5m, cp.InputOnDelay);
            // 25.7 s is 257 tenths = 0101, found at bytes 10 and 11 after the 10.0 s KbTimeout
            // stored as 0064.
            cp.InputOnDelay = 25.7m;
            cp.InputInverted = true;
            Assert.False(cp.Save());
            Assert.Equal(Hex("00 01 00 00 00 00 0064 001E 0101 0005 01 00000000000000000000"), Lns.RawValue(ONLINE, "Reader[0]", 1));
        }

        [Fact]
        public void ReaderOutputWritesDisableBeforeEnable()
        {
            UCPTreaderOutput cp = new UCPTreaderOutput(m_system, Obj("Reader[0]"), 1, true);
            Assert.True(cp.OnActiveCmd.Lock);
            Assert.Equal(10.0m, cp.OnActiveCmd.Duration);
            Assert.Equal(3.0m, cp.OnPositiveFb.Duration);
            // Lock is cleared; OnDisable's 0.2 s is 0002 and OnEnable's 6553.5 s is FFFF, and the
            // record holds OnDisable (01 0002) before OnEnable (02 FFFF).
            cp.OnActiveCmd = new UCPTreaderOutput.CmdLock { State = 1, Duration = 10.0m, Lock = false };
            cp.OnDisable = new UCPTreaderOutput.Cmd { State = 1, Duration = 0.2m };
            cp.OnEnable = new UCPTreaderOutput.Cmd { State = 2, Duration = 6553.5m };
            Assert.False(cp.Save());
            Assert.Equal(Hex("00 01 0064 00 00 0000 00 01 001E 00 0000 01 0002 02 FFFF 00000000000000000000"), Lns.RawValue(ONLINE, "Reader[0]", 2, 1));
        }

        [Fact]
        public void WriteCPToleratesTheCommunicationError()
        {
            SCPTlocation cp = new SCPTlocation(m_system, Obj("Node Object", OFFLINE), true);
            cp.Value = "Magazzino 2";
            // Save returns true for the communication error, yet NeedToSave is cleared and the
            // bytes below are stored.
            Assert.True(cp.Save());
            Assert.False(cp.NeedToSave());
            Assert.Equal(5030, m_system.LastError.Number);
            Assert.Equal(Hex("4D6167617A7A696E6F2032" + new string('0', 40)), Lns.RawValue(OFFLINE, "Node Object", 17));
        }

        [Fact]
        public void WriteCPThrowsOnAnotherError()
        {
            // The stored location is one byte short of the 31 the class writes.
            File.WriteAllText(m_file, File.ReadAllText(m_file).Replace("616C65000000000000000000000000\"", "616C650000000000000000000000\""));
            // A second system is opened so the shortened value in the edited file is the one read.
            LcaSystem system = Lns.OpenSystem(Lns.OpenServer(), "Edificio A");
            SCPTlocation cp = new SCPTlocation(system, Lns.Object(Lns.Device(system, ONLINE), "Node Object"), true);
            cp.Value = "Varco Nord";
            // An error other than 5030, here 4012 for the length mismatch, is thrown with the LNS
            // message.
            Exception e = Assert.Throws<Exception>(() => cp.Save());
            Assert.Equal(4012, system.LastError.Number);
            Assert.Equal("Invalid data length 31, expected 30.", e.Message);
        }

        [Fact]
        public void LoadFromDeviceFallsBackToTheDefaultSource()
        {
            LcaLonMarkObject node = Obj("Node Object", OFFLINE);
            SCPTinstallDate cp = new SCPTinstallDate(m_system, node, false);
            // Reading from the device fails with 5030; the value then comes from the default
            // source, which the data point is left set to.
            cp.LoadFromDevice();
            Assert.Equal(new DateTime(2012, 10, 10, 9, 30, 0), cp.Value);
            Assert.Equal(5030, m_system.LastError.Number);
            Assert.Equal(LcaDataPointSourceOptions.source_default, node.ConfigProperties.ItemByIndex(146).GetDataPoint(0).SourceOptions);
        }

        [Fact]
        public void NeedToSaveAfterAChangeAndNotAfterASave()
        {
            UCPTdoConfig cp = new UCPTdoConfig(m_system, Obj("DO[1]"), true);
            // Setting the value it already has is no change.
            cp.DefaultState = 0;
            Assert.False(cp.NeedToSave());
            cp.DefaultState = 1;
            Assert.True(cp.NeedToSave());
            Assert.False(cp.Save());
            Assert.False(cp.NeedToSave());
            // DefaultState is the first byte of the DO record.
            Assert.Equal(1, Lns.RawValue(ONLINE, "DO[1]", 4)[0]);
        }
    }
}
