/*
 * Converts between the text the form edits as char[] and the fixed-size byte fields of the ЦВК
 * records. MFText does the work both ways, and eight wrapper structs differ only in the
 * TPConstants length they marshal and pass to ToBytes. A record constructor assigns a char[] to a
 * field, which calls ToBytes at that field's length. Reading the field back as char[] calls
 * ToChars.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace TransportParam_2_0
{
    /// <summary>
    /// Текстовые поля записей ЦВК. Поле передаётся целиком в кодировке ПК, с нулями после текста:
    /// Mono записывает поле char[] только до первого нуля, оставляя остаток поля как есть.
    /// К char[] (текст до первого нуля) и из char[] поля приводятся неявно.
    /// </summary>
    static class MFText
    {
        /// <summary>
        /// Decodes up to the first zero byte, so the padding ToBytes adds never reaches the text.
        /// </summary>
        public static char[] ToChars(byte[] bytes)
        {
            // An unset field, whose Bytes is still null, reads as empty text.
            if (bytes == null)
                return new char[0];
            // With no zero byte the whole array is text. For example, {0x41, 0x42, 0x00, 0x43}
            // gives end = 2 and decodes only the first two bytes.
            int end = Array.IndexOf(bytes, (byte)0);
            return Encoding.Default.GetChars(bytes, 0, end < 0 ? bytes.Length : end);
        }

        /// <summary>
        /// Always returns exactly length bytes, zero-filled, whatever the text length.
        /// </summary>
        public static byte[] ToBytes(char[] chars, int length)
        {
            byte[] bytes = new byte[length];
            // Null text gives an all-zero field of the full length.
            if (chars != null)
            {
                byte[] text = Encoding.Default.GetBytes(chars);
                // Text longer than the field is cut at length bytes. With length 8 and the text
                // "ABC", three bytes are copied and five zeros follow. With an 8-byte field and 10
                // encoded bytes, the last 2 bytes are dropped.
                Array.Copy(text, bytes, Math.Min(length, text.Length));
            }
            return bytes;
        }
    }

    /// <summary>
    /// The other wrappers repeat this pattern with another TPConstants size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LargeText
    {
        /// <summary>
        /// ByValArray marshals the array inline as SizeConst bytes, so the size here and the length
        /// given to ToBytes must stay the same.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.LARGE)]
        public byte[] Bytes;
        /// <summary>
        /// Converting a field back to char[] yields only the text before the padding.
        /// </summary>
        public static implicit operator char[](LargeText text) { return MFText.ToChars(text.Bytes); }
        public static implicit operator LargeText(char[] chars) { return new LargeText { Bytes = MFText.ToBytes(chars, TPConstants.LARGE) }; }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ConnText
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.CONN)]
        public byte[] Bytes;
        public static implicit operator char[](ConnText text) { return MFText.ToChars(text.Bytes); }
        public static implicit operator ConnText(char[] chars) { return new ConnText { Bytes = MFText.ToBytes(chars, TPConstants.CONN) }; }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AddParamsText
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.ADDPARAMS)]
        public byte[] Bytes;
        public static implicit operator char[](AddParamsText text) { return MFText.ToChars(text.Bytes); }
        public static implicit operator AddParamsText(char[] chars) { return new AddParamsText { Bytes = MFText.ToBytes(chars, TPConstants.ADDPARAMS) }; }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct QueueText
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.PUTGETQUEUE)]
        public byte[] Bytes;
        public static implicit operator char[](QueueText text) { return MFText.ToChars(text.Bytes); }
        public static implicit operator QueueText(char[] chars) { return new QueueText { Bytes = MFText.ToBytes(chars, TPConstants.PUTGETQUEUE) }; }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VolserText
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.VOLSER)]
        public byte[] Bytes;
        public static implicit operator char[](VolserText text) { return MFText.ToChars(text.Bytes); }
        public static implicit operator VolserText(char[] chars) { return new VolserText { Bytes = MFText.ToBytes(chars, TPConstants.VOLSER) }; }
    }

    /// <summary>
    /// Holds the DLL, schema, subsystem and format names in the route records.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FormatText
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public byte[] Bytes;
        public static implicit operator char[](FormatText text) { return MFText.ToChars(text.Bytes); }
        public static implicit operator FormatText(char[] chars) { return new FormatText { Bytes = MFText.ToBytes(chars, TPConstants.FORMAT) }; }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ChannelText
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.CHANNEL)]
        public byte[] Bytes;
        public static implicit operator char[](ChannelText text) { return MFText.ToChars(text.Bytes); }
        public static implicit operator ChannelText(char[] chars) { return new ChannelText { Bytes = MFText.ToBytes(chars, TPConstants.CHANNEL) }; }
    }

    /// <summary>
    /// Holds the plan name, which is the last field of the 2064 and 2097 records.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PlanText
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.PLAN)]
        public byte[] Bytes;
        public static implicit operator char[](PlanText text) { return MFText.ToChars(text.Bytes); }
        public static implicit operator PlanText(char[] chars) { return new PlanText { Bytes = MFText.ToBytes(chars, TPConstants.PLAN) }; }
    }
}
