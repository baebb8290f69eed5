/*
 * Static helpers that move values between device bytes and editor controls or text. They cover
 * combo box index mapping, bit packing, signed two-byte conversions, hex strings, and reading one
 * part of a separated text field. Each Get method pairs with its Init counterpart, and the
 * Function variants reserve the last list item for the byte 255.
 */
using System;

using DevExpress.XtraEditors;

namespace FT6KGateCtrl.DevicePlugIn
{
    public class Utility
    {
        /// <summary>
        /// With five items, 0 to 3 select that index and 255 selects the fifth item; 4, or any
        /// other value, clears the selection to -1.
        /// </summary>
        public static void InitComboBoxFunction(byte val, ref ComboBoxEdit cb)
        {
            if (val < cb.Properties.Items.Count - 1)
            {
                cb.SelectedIndex = val;
            }
            else if (255 == val)
            {
                cb.SelectedIndex = cb.Properties.Items.Count - 1;
            }
            else
            {
                cb.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Colours the box with null_color when the value matched no item, and resets it to
        /// Color.Empty otherwise.
        /// </summary>
        public static void InitComboBoxFunction(byte val, ref ComboBoxEdit cb, System.Drawing.Color null_color)
        {
            InitComboBoxFunction(val, ref cb);
            if(cb.SelectedIndex == -1)
                cb.Properties.Appearance.BackColor = null_color;
            else
                cb.Properties.Appearance.BackColor = System.Drawing.Color.Empty;
        }

        /// <summary>
        /// Inverse of InitComboBoxFunction: the last item comes back as 255, and so does no
        /// selection, as -1 casts to 255.
        /// </summary>
        public static byte GetComboBoxFunction(ComboBoxEdit cb)
        {
            if (cb.SelectedIndex < cb.Properties.Items.Count - 1)
            {
                return (byte)cb.SelectedIndex;
            }
            else
            {
                return (byte)255;
            }
        }

        /// <summary>
        /// No reserved last item here: with five items, 0 to 4 select that index and 5 or more
        /// clears the selection.
        /// </summary>
        public static void InitComboBox(byte val, ref ComboBoxEdit cb)
        {
            if (val < cb.Properties.Items.Count)
            {
                cb.SelectedIndex = val;
            }
            else
            {
                cb.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// No selection gives -1, which is below Count and casts to 255 in the default unchecked
        /// context.
        /// </summary>
        public static byte GetComboBox(ComboBoxEdit cb)
        {
            if (cb.SelectedIndex < cb.Properties.Items.Count)
            {
                return (byte)cb.SelectedIndex;
            }
            else
            {
                return (byte)255;
            }
        }

        /// <summary>
        /// b0 is the least significant bit: b0 and b3 set give 0x09.
        /// </summary>
        public static byte ConvertBitsToByte(bool b0, bool b1, bool b2, bool b3, bool b4, bool b5, bool b6, bool b7)
        {
            int ret = 0;

            if(b0){ ret |= 0x01; };
            if(b1){ ret |= 0x02; };
            if(b2){ ret |= 0x04; };
            if(b3){ ret |= 0x08; };
            if(b4){ ret |= 0x10; };
            if(b5){ ret |= 0x20; };
            if(b6){ ret |= 0x40; };
            if(b7){ ret |= 0x80; };

            return (byte)ret;
        }

        /// <summary>
        /// Values 0 to 18000 become val * 2 / 100, so 9000 gives 180. Values 47538 to 65533 become
        /// negative, so 65436 gives -(100 * 2 / 100) = -2. Anything else returns 655.34.
        /// </summary>
        public static decimal ConvertToRotation(byte h_byte, byte l_byte)
        {
            decimal ret= 0;
            decimal val = 256 * h_byte + l_byte;

            if (val <= 18000)
            { 
                ret = val * 2 / 100;
            }
            else if (val > 47537 && val < 65534)
            {
                ret = 0 - ((65536 - val) * 2 / 100);
            }
            else
            {
                ret = 65534m / 100;
            }

            return ret;
        }

        /// <summary>
        /// Inverse of ConvertToRotation within its ranges: -2 gives 65536 - 100 = 65436, stored as
        /// high byte 255, then low byte 156. ba must have room at index and index + 1.
        /// </summary>
        public static void ConvertFromRotation(decimal rotation, ref byte[] ba, int index)
        {
            decimal val;

            if (rotation >= 0)
            {
                val = rotation * 100 / 2;
            }
            else
            { 
                val = 65536 - Math.Abs(rotation) * 100 / 2;
            }

            ba[index] = (byte)(val / 256);
            ba[index + 1] = (byte)(val % 256);          
        }

        /// <summary>
        /// Signed two-byte value in hundredths: 0 to 32767 read as positive, so 2150 gives 21.5,
        /// and larger values wrap to negative, so 65436 gives -1.
        /// </summary>
        public static decimal ConvertToTemp(byte h_byte, byte l_byte)
        {
            decimal ret = 0;
            decimal val = 256 * h_byte + l_byte;

            if (val <= 32767)
            { 
                ret = val / 100;
            }
            else
            {
                ret = 0 - ((65536 - val) / 100);
            }

            return ret;
        }

        /// <summary>
        /// 21.5 gives 2150, stored as bytes 8 and 102; -1 gives 65436, stored as 255 and 156.
        /// </summary>
        public static void ConvertFromTemp(decimal temp, ref byte[] ba, int index)
        {
            decimal val;

            if (temp >= 0)
            {
                val = temp * 100;
            }
            else
            {
                val = 65536 - Math.Abs(temp) * 100;
            }

            ba[index] = (byte)(val / 256);
            ba[index + 1] = (byte)(val % 256);
        }

        /// <summary>
        /// Two upper-case hex digits per byte with no separators: 0x0A and 0xFF give "0AFF".
        /// </summary>
        public static string RawByteToString(byte[] ba)
        {
            string ret = "";
            for (int i = 0; i < ba.Length; i++ )
            {
                ret += ba[i].ToString("X2");
            }
            return ret;
        }

        /// <summary>
        /// Reads pairs of hex digits, so "0AFF" gives 0x0A and 0xFF. An odd last character is
        /// ignored, and a null string or any non-hex pair is rethrown as a plain Exception with a
        /// fixed message.
        /// </summary>
        public static byte[] StringToRawByte(string str)
        {
            try
            {
                byte[] ba = new byte[str.Length / 2];
                string tmp = "";
                for (int i = 0; i < str.Length / 2; i++)
                {
                    tmp = Convert.ToString(str[2 * i]) + Convert.ToString(str[2 * i + 1]);
                    ba[i] = Convert.ToByte(tmp, 16);
                }
                return ba;
            }
            catch
            {
                throw new Exception("Formato non valido.");
            }
        }

        /// <summary>
        /// Splits the editor's text on sep and parses the part at pos. A missing part, or one that
        /// is not a number from 0 to 255, gives 0, so "10.20.300" with pos 2 gives 0. A null
        /// EditValue throws, as ToString runs before the try.
        /// </summary>
        public static byte GetByteFromText(TextEdit te, int pos, char sep)
        {
            string tmp = te.EditValue.ToString();
            string[] split = tmp.Split(sep);

            byte ret = 0;

            try
            {
                ret = Convert.ToByte(split[pos]);
            }
            catch
            {
            }

            return ret;
        }
    }
}
