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
            for (int i = 0; i < 512; i++) info.arrCtid[i] = (byte)(i % 251 + 1);
            for (int i = 0; i < 32; i++) info.arrSeid[i] = (byte)(200 + i);
            int size = Marshal.SizeOf(typeof(CtidInfoStruct));
            Assert.Equal(552, size);
            IntPtr native = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(info, native, false);
                var bytes = new byte[size];
                Marshal.Copy(native, bytes, 0, size);
                Assert.Equal(info.arrCtid, bytes.Take(512));
                Assert.Equal(300, BitConverter.ToInt32(bytes, 512));
                Assert.Equal(info.arrSeid, bytes.Skip(516).Take(32));
                Assert.Equal(20, BitConverter.ToInt32(bytes, 548));
                var back = (CtidInfoStruct)Marshal.PtrToStructure(native, typeof(CtidInfoStruct));
                Assert.Equal(info.arrCtid, back.arrCtid);
                Assert.Equal(info.unCtidLength, back.unCtidLength);
                Assert.Equal(info.arrSeid, back.arrSeid);
                Assert.Equal(info.unSeidLength, back.unSeidLength);
            }
            finally
            {
                Marshal.FreeHGlobal(native);
            }
        }
    }
}
