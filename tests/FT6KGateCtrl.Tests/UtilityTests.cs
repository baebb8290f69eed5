/*
 * Checks the Utility helpers: mapping combo boxes to byte codes, packing bits, converting two-byte
 * signed hundredths, and turning hex text and dotted text fields into bytes. Combo fixes the item
 * count, so the mapping of the last item to 255 can be observed.
 */
using System;
using DevExpress.XtraEditors;
using FT6KGateCtrl.DevicePlugIn;
using Xunit;

namespace FT6KGateCtrl.Tests
{
    public class UtilityTests
    {
        private static ComboBoxEdit Combo(int items)
        {
            ComboBoxEdit cb = new ComboBoxEdit();
            for (int i = 0; i < items; i++)
                cb.Properties.Items.Add("item" + i);
            return cb;
        }

        [Fact]
        public void FunctionComboMapsTheLastItemTo255()
        {
            ComboBoxEdit cb = Combo(4);
            Utility.InitComboBoxFunction(2, ref cb);
            Assert.Equal(2, cb.SelectedIndex);
            Assert.Equal(2, Utility.GetComboBoxFunction(cb));

            // With 4 items, 255 selects the last index, 3, and reading it back gives 255.
            Utility.InitComboBoxFunction(255, ref cb);
            Assert.Equal(3, cb.SelectedIndex);
            Assert.Equal(255, Utility.GetComboBoxFunction(cb));

            // 3 is neither an item before the last nor 255: nothing is selected.
            Utility.InitComboBoxFunction(3, ref cb);
            Assert.Equal(-1, cb.SelectedIndex);
        }

        [Fact]
        public void PlainComboMapsEveryItemToItsIndex()
        {
            ComboBoxEdit cb = Combo(3);
            Utility.InitComboBox(2, ref cb);
            Assert.Equal(2, cb.SelectedIndex);
            Assert.Equal(2, Utility.GetComboBox(cb));

            // 3 is past the last index of 3 items, so nothing is selected, and an empty selection
            // reads back as 255.
            Utility.InitComboBox(3, ref cb);
            Assert.Equal(-1, cb.SelectedIndex);
            Assert.Equal(255, Utility.GetComboBox(cb));
        }

        [Fact]
        public void BitsToByteSetsB0AsLeastSignificant()
        {
            // The first argument is bit 0 and the last is bit 7: 0x80 | 0x01 = 0x81.
            Assert.Equal(0x81, Utility.ConvertBitsToByte(true, false, false, false, false, false, false, true));
            Assert.Equal(0x00, Utility.ConvertBitsToByte(false, false, false, false, false, false, false, false));
        }

        [Fact]
        public void RotationRoundTripsPositiveAndNegativeAngles()
        {
            // Two bytes high first are read as signed hundredths: 0x012C = 300 gives 6.00, and
            // 0xFF38 = -200 gives -4.00.
            Assert.Equal(6.00m, Utility.ConvertToRotation(0x01, 0x2C));
            Assert.Equal(-4.00m, Utility.ConvertToRotation(0xFF, 0x38));
            Assert.Equal(655.34m, Utility.ConvertToRotation(0x80, 0x00));

            byte[] ba = new byte[3];
            // Only the two bytes at the offset are written; the second call overwrites indexes 0
            // and 1 but keeps 0x38 at index 2.
            Utility.ConvertFromRotation(-4.00m, ref ba, 1);
            Assert.Equal(new byte[] { 0x00, 0xFF, 0x38 }, ba);
            Utility.ConvertFromRotation(6.00m, ref ba, 0);
            Assert.Equal(new byte[] { 0x01, 0x2C, 0x38 }, ba);
        }

        [Fact]
        public void TemperatureRoundTripsPositiveAndNegativeValues()
        {
            // 0x09C4 = 2500 hundredths gives 25.00; 0xFF38 = -200 gives -2.00.
            Assert.Equal(25.00m, Utility.ConvertToTemp(0x09, 0xC4));
            Assert.Equal(-2.00m, Utility.ConvertToTemp(0xFF, 0x38));

            byte[] ba = new byte[2];
            Utility.ConvertFromTemp(-2.00m, ref ba, 0);
            Assert.Equal(new byte[] { 0xFF, 0x38 }, ba);
            Utility.ConvertFromTemp(25.00m, ref ba, 0);
            Assert.Equal(new byte[] { 0x09, 0xC4 }, ba);
        }

        [Fact]
        public void HexTextRoundTripsAndRejectsBadText()
        {
            // Output is uppercase with two digits per byte, while input of either case is
            // accepted.
            Assert.Equal("00AB7F", Utility.RawByteToString(new byte[] { 0x00, 0xAB, 0x7F }));
            // The odd trailing character is ignored.
            Assert.Equal(new byte[] { 0x00, 0xAB, 0x7F }, Utility.StringToRawByte("00ab7F1"));

            // A non-hex digit and a null input both throw a plain Exception with the same message.
            Exception e = Assert.Throws<Exception>(() => Utility.StringToRawByte("0G"));
            Assert.Equal("Formato non valido.", e.Message);
            Assert.Equal("Formato non valido.", Assert.Throws<Exception>(() => Utility.StringToRawByte(null)).Message);
        }

        [Fact]
        public void GetByteFromTextReadsTheFieldOrZero()
        {
            TextEdit te = new TextEdit();
            te.EditValue = "10.20.300";
            // Splitting "10.20.300" on '.' gives 20 for field 1; field 2 holds 300, which does not
            // fit a byte, and field 5 does not exist, so both give 0.
            Assert.Equal(20, Utility.GetByteFromText(te, 1, '.'));
            Assert.Equal(0, Utility.GetByteFromText(te, 2, '.'));
            Assert.Equal(0, Utility.GetByteFromText(te, 5, '.'));
        }
    }
}
