using System;
using System.Runtime.InteropServices;

namespace BrabeTra
{
    /// <summary>
    /// Field order must match the native struct exactly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct CtidInfoStruct
    {
        /// <summary>
        /// Fixed 512 bytes inline; unCtidLength counts the bytes in use.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Byte[] arrCtid;
        [MarshalAs(UnmanagedType.I4)]
        public int unCtidLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] arrSeid;
        [MarshalAs(UnmanagedType.I4)]
        public int unSeidLength;
    }

}
