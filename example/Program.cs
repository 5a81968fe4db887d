/*
 * Round-trips two command-line strings, encoded as UTF-8, through CtidInfoStruct's unmanaged
 * layout, then prints the native size and both strings as read back.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using BrabeTra;

static class Program
{
    static void Main(string[] args)
    {
        byte[] ctid = Encoding.UTF8.GetBytes(args[0]), seid = Encoding.UTF8.GetBytes(args[1]);
        // Needs two arguments; encoded input longer than 512 or 32 bytes makes CopyTo throw, and
        // only the first Length bytes are decoded later.
        var info = new CtidInfoStruct { arrCtid = new byte[512], unCtidLength = ctid.Length, arrSeid = new byte[32], unSeidLength = seid.Length };
        ctid.CopyTo(info.arrCtid, 0);
        seid.CopyTo(info.arrSeid, 0);
        int size = Marshal.SizeOf(typeof(CtidInfoStruct));
        IntPtr native = Marshal.AllocHGlobal(size);
        Marshal.StructureToPtr(info, native, false);
        var back = (CtidInfoStruct)Marshal.PtrToStructure(native, typeof(CtidInfoStruct));
        Marshal.FreeHGlobal(native);
        Console.WriteLine(size);
        Console.WriteLine(Encoding.UTF8.GetString(back.arrCtid, 0, back.unCtidLength));
        Console.WriteLine(Encoding.UTF8.GetString(back.arrSeid, 0, back.unSeidLength));
    }
}
