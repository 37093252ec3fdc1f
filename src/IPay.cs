/*
 * Declares the contract for payment backends: card and cash-receipt requests and cancellations
 * each take a PayRequestMsg and report success as a bool, while the sign pad and payment terminal
 * are configured through SerialInfo values.
 */
using System;

namespace Torbebex.Sol.Pay
{
    public class ComSettings
    {
        public SerialInfo connect;
    }

    public interface IPay
    {
        bool RequestPayForCard(PayRequestMsg msg);
        bool RequestCashReceipt(PayRequestMsg msg);
        bool RequestCardCash(PayRequestMsg msg);
        bool CancelPayForCard(PayRequestMsg msg);
        bool CancelCashReceipt(PayRequestMsg msg);

        bool SignPadSettings(SerialInfo settings);
        bool PayCatSettings(SerialInfo settings);
        /// <summary>
        /// Unlike the two serial settings methods, this returns nothing, so callers get no success
        /// signal from it.
        /// </summary>
        void PayServerSetting(String server_ip, int server_port);

        bool PrintReceipt(String content);

        void Close();
        void CloseSignPad();

        bool IsConnected();
        bool IsConnectedSignPad();

    }

    public enum InputType
    {
        SIGN, PINCODE
    }

    public enum RequestType
    {
        RequestCard, RequestCash, RequestBoth, CancelCard, CancelCash, CancelBoth
    }

    /// <summary>
    /// As a struct, the message is copied into each interface call, so an implementation's changes
    /// to its fields do not reach the caller.
    /// </summary>
    public struct PayRequestMsg
    {
        public String CATID, BusinessNo, MsgNo, EntryMode, CardNo;
        public int Monthly;
        public decimal CardPrice, CashPrice, CardVATPrice, CashVATPrice;
        public String SocialNo, PhoneNo;
        public bool IsIndividual;
        public String CompanyName, SignData, PayDate;
        public String ReceiptMsgContent, ReceiptMsgBottom;
        public String Reserved1, Reserved2, Reserved3, Reserved4, Reserved5;
    }
    public struct SerialInfo
    {
        public String com_port;
        public int baud_rate;
    }
}
