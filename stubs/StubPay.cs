// Stand-in for a payment terminal's driver: no CAT or sign pad is attached, it keeps what it is handed.
using System;

namespace Torbebex.Sol.Pay
{
    public class StubPay : IPay
    {
        public PayRequestMsg Last;
        SerialInfo? cat, signPad;

        bool Keep(PayRequestMsg msg) { Last = msg; return IsConnected(); }
        public bool RequestPayForCard(PayRequestMsg msg) => Keep(msg);
        public bool RequestCashReceipt(PayRequestMsg msg) => Keep(msg);
        public bool RequestCardCash(PayRequestMsg msg) => Keep(msg);
        public bool CancelPayForCard(PayRequestMsg msg) => Keep(msg);
        public bool CancelCashReceipt(PayRequestMsg msg) => Keep(msg);

        public bool SignPadSettings(SerialInfo settings) { signPad = settings; return true; }
        public bool PayCatSettings(SerialInfo settings) { cat = settings; return true; }
        public void PayServerSetting(String server_ip, int server_port) { }

        public bool PrintReceipt(String content) => IsConnected();

        public void Close() { cat = null; }
        public void CloseSignPad() { signPad = null; }

        public bool IsConnected() => cat.HasValue;
        public bool IsConnectedSignPad() => signPad.HasValue;
    }
}
