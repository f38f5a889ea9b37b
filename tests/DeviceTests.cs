/*
 * xUnit checks on the device: calls throw COMException after Close, GetMode returns the SetMode
 * value, and Clear keeps the mode while Reset sets it to zero.
 */
namespace QWPCQNGLib.Tests {
    using System.Runtime.InteropServices;
    using Xunit;
    
    
    public class DeviceTests {
        
        [Fact]
        public void CallsWorkOnlyWhileOpen() {
            PCQNG device = new PCQNG();
            device.Open();
            device.Clear();
            device.Close();
            // The same Clear that passed while the device was open must throw once it is closed.
            Assert.Throws<COMException>(() => device.Clear());
        }
        
        [Fact]
        public void GetModeReadsBackSetMode() {
            PCQNGClass device = new PCQNGClass();
            device.Open();
            device.SetMode(2.5f);
            // 2.5 is exact in binary floating point, so the assertion needs no tolerance.
            Assert.Equal(2.5f, device.GetMode());
        }
        
        [Fact]
        public void ClearKeepsModeAndResetSetsItBack() {
            PCQNG device = new PCQNG();
            device.Open();
            device.SetMode(1.5f);
            device.Clear();
            Assert.Equal(1.5f, device.GetMode());
            device.Reset();
            Assert.Equal(0f, device.GetMode());
        }
    }
}
