using System.Configuration;
using SmsGatewayStandIn;

namespace MelvinixSMS.Classes
{
    /// <summary>Sends text messages through the SMS gateway that App.config names.</summary>
    public static class clsAuthenticate
    {
        /// <summary>
        /// Sends the message to each number. Empty gateway, account or sender fall back to
        /// App.config's SmsGateway and SmsUser (the account is the sender). Returns "OK:id" per
        /// recipient.
        /// </summary>
        public static string[] SendSimpleMessage(string Gateway, string Account, string Sender, string Message, string[] To, string User)
        {
            if (string.IsNullOrEmpty(Gateway)) Gateway = ConfigurationManager.AppSettings["SmsGateway"];
            if (string.IsNullOrEmpty(Account)) Account = ConfigurationManager.AppSettings["SmsUser"];
            if (string.IsNullOrEmpty(Sender)) Sender = Account;

            SmsGateway Sms = new SmsGateway(Gateway, Account);
            string[] Result = new string[To.Length];
            for (int i = 0; i < To.Length; i++)
            {
                Result[i] = "OK:" + Sms.Send(Sender, To[i], Message, User);
            }
            return Result;
        }
    }
}
