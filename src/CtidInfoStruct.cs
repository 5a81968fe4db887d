/*
 * Declares a sequential-layout struct pairing two fixed-size byte arrays with 32-bit integer
 * fields, ready for marshaling to or from native code.
 */
namespace BrabeTra
{
using System;
using System.Windows.Forms;

using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
public struct CtidInfoStruct
{
        /// <summary>
        /// The array must hold exactly 512 elements when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] arrCtid;
	[MarshalAs(UnmanagedType.I4)]
	public int unCtidLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
	public byte[] arrSeid;
	[MarshalAs(UnmanagedType.I4)]
	public int unSeidLength;
}
}
