/*
 * Checks that CtidInfoStruct marshals to one 552-byte block, laid out as the Ctid buffer, its
 * Int32 length, the Seid buffer and its length, and reads back unchanged.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace BrabeTra.Tests
{
    public class CtidInfoStructTests
    {
        [Fact]
        public void MarshalsInDriverLayoutAndBack()
        {
            var info = new CtidInfoStruct { arrCtid = new byte[512], unCtidLength = 300, arrSeid = new byte[32], unSeidLength = 20 };
            // Values run from 1 to 251 and never hit zero, so a shifted or truncated copy shows
            // up; i = 251 wraps back to 1.
            for (int i = 0; i < 512; i++) info.arrCtid[i] = (byte)(i % 251 + 1);
            for (int i = 0; i < 32; i++) info.arrSeid[i] = (byte)(200 + i);
            int size = Marshal.SizeOf(typeof(CtidInfoStruct));
            // 552 is 512 + 4 + 32 + 4 bytes, with no padding between fields.
            Assert.Equal(552, size);
            IntPtr native = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(info, native, false);
            var bytes = new byte[size];
            Marshal.Copy(native, bytes, 0, size);
            Assert.Equal(info.arrCtid.Concat(BitConverter.GetBytes(300)).Concat(info.arrSeid).Concat(BitConverter.GetBytes(20)), bytes);
            var back = (CtidInfoStruct)Marshal.PtrToStructure(native, typeof(CtidInfoStruct));
            Marshal.FreeHGlobal(native);
            Assert.Equal(info.arrCtid, back.arrCtid);
            Assert.Equal(info.arrSeid, back.arrSeid);
            Assert.Equal((300, 20), (back.unCtidLength, back.unSeidLength));
        }
    }
}
