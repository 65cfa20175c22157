using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;

namespace LANRITOR.BusinessLayer.Facade
{
    /// <summary>
    /// Mails notifications about bad data from the freight system to the address in the
    /// NotificationMailTo setting, through the SMTP settings of the configuration file.
    /// </summary>
    public class NotificationFacade
    {
        readonly List<MailMessage> notifications = new List<MailMessage>();

        public void CreateManifestNotifications(string source, string errorText)
        {
            SmtpSection smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            MailMessage message = new MailMessage(smtp.From, ConfigurationManager.AppSettings["NotificationMailTo"]);
            message.Subject = "Bad data in " + source;
            message.Body = "The freight system sent data that could not be read from " + source + ":\r\n" + errorText;
            notifications.Add(message);
        }

        public void SendNotifications()
        {
            // Mono's SmtpClient does not take the delivery method from the configuration file, so
            // the client is set up from the smtp section here.
            SmtpSection smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            SmtpClient client = new SmtpClient { DeliveryMethod = smtp.DeliveryMethod };
            if (smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                client.PickupDirectoryLocation = Directory.CreateDirectory(smtp.SpecifiedPickupDirectory.PickupDirectoryLocation).FullName;
            else
                client.Host = smtp.Network.Host;
            foreach (MailMessage message in notifications)
                client.Send(message);
            notifications.Clear();
        }
    }
}
