// Stand-in for the SMS gateway (an HTTP service reached with an account). No gateway can be had
// here, so each message is written as a text file to the outbox folder that App.config's
// SmsOutbox names (relative to the program's folder).
using System;
using System.Configuration;
using System.IO;

namespace SmsGatewayStandIn
{
    public class SmsGateway
    {
        private readonly string Url;
        private readonly string Account;

        public SmsGateway(string url, string account)
        {
            Url = url;
            Account = account;
        }

        /// <summary>Takes one message for one number and returns the gateway's message id.</summary>
        public string Send(string sender, string number, string message, string user)
        {
            // A gateway takes no message without a number to send it to.
            if (string.IsNullOrEmpty(number)) throw new ArgumentException("No cell number to send the message to.");
            string Outbox = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["SmsOutbox"]);
            Directory.CreateDirectory(Outbox);
            string Id = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            File.WriteAllText(Path.Combine(Outbox, Id + ".txt"),
                "Gateway: " + Url + "\r\nAccount: " + Account + "\r\nSender: " + sender + "\r\nTo: " + number +
                "\r\nUser: " + user + "\r\n\r\n" + message + "\r\n");
            return Id;
        }
    }
}
