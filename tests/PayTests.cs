/*
 * Checks with xUnit that the stub driver and ComSettings keep the values they were given after the
 * caller changes its own variable.
 */
using Xunit;

namespace Torbebex.Sol.Pay
{
    public class PayTests
    {
        [Fact]
        public void RequestReachesDriverAsItsOwnCopy()
        {
            var pay = new StubPay();
            pay.PayCatSettings(new SerialInfo { com_port = "COM3" });
            var msg = new PayRequestMsg { CardPrice = 1000m };
            Assert.True(pay.RequestPayForCard(msg));
            // This test expects Last to keep 1000, which holds only if the stored message is a
            // copy of msg and not shared with it.
            msg.CardPrice = 5m;
            Assert.Equal(1000m, pay.Last.CardPrice);
        }

        [Fact]
        public void ComSettingsKeepsItsOwnSerialInfo()
        {
            var info = new SerialInfo { com_port = "COM3", baud_rate = 9600 };
            var com = new ComSettings { connect = info };
            // SerialInfo is a struct (the stub holds it as SerialInfo?), so connect got its own
            // copy and keeps 9600.
            info.baud_rate = 115200;
            Assert.Equal(9600, com.connect.baud_rate);
        }
    }
}
