/*
 * Declares two fixed-width event record layouts made only of byte arrays, so a raw byte buffer can
 * be marshaled into named fields by position alone; each SizeConst sets a field's width and the
 * declaration order sets its offset.
 */
using System;
using System.Runtime.InteropServices;

namespace CommLibrary
{
    /// <summary>
    /// Totals 72 bytes: DeviceID starts at offset 52 (12+20+20), Shift at 57 and StatusCode at 62,
    /// so resizing or reordering any field moves every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct EventStruct1F
    {
        //EventCode:12 byte
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] EventCode;

        //DateTime:20 byte
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] DateTime;

        //Card:20 byte
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] Card;

        //DeviceID:5 byte
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] DeviceID;

        //Shift:5 byte
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] Shift;

        //StatusCode:10 byte
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] StatusCode;

    }

    /// <summary>
    /// Totals 41 bytes: the five one-byte fields sit at offsets 20 to 24, and Card fills offsets 25
    /// to 40.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct EventStruct850
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] cDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] cTime;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public byte[] Reader;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public byte[] InputType;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public byte[] ASection;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public byte[] AClass;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public byte[] EventCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] Card;
    }
}
