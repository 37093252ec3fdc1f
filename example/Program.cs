/*
 * Points the stub driver at COM3 at 115200 baud, sends an 11000 card payment and prints whether it
 * was approved.
 */
using System;
using Torbebex.Sol.Pay;

var com = new ComSettings();
com.connect.com_port = "COM3";
com.connect.baud_rate = 115200;
var pay = new StubPay();
pay.PayCatSettings(com.connect);
var msg = new PayRequestMsg { CardPrice = 11000m, CardVATPrice = 1000m };
Console.WriteLine("Card payment: " + (pay.RequestPayForCard(msg) ? "approved" : "failed"));
