/*
 * Declares a 70-byte sequential event record of byte-array fields, for marshaling raw buffers by
 * position.
 */
using System;
using System.Runtime.InteropServices;

namespace CommLibrary
{
    /// <summary>
    /// Differs from EventStruct1F in that EventCode and DeviceID are 10 bytes and there is no Shift
    /// field, so DeviceID begins at offset 50 and StatusCode at offset 60.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct NEventStruct
    {
        //EventCode:10 byte
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] EventCode;

        //DateTime:20 byte
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] DateTime;

        //Card:20 byte
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] Card;

        //DeviceID:10 byte
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] DeviceID;

        //StatusCode:10 byte
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] StatusCode;
    }
}
