// Stand-in for the runtime's SMTP session, written from its callers: sends through
// System.Net.Mail to Host:Port. ErrCode is 0 and ErrDescription "" after a call that worked;
// 1 when the server can't be reached (Login), 2 when the message is not taken (Send).
using System;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;

namespace GeneXus.Mail
{
   public class GXSMTPSession
   {
      public GXSMTPSession()
      {
         Host = "";
         Port = 25;
         Sender = new GXMailRecipient();
         UserName = "";
         Password = "";
         ErrDescription = "";
      }

      public string Host { get; set; }
      public int Port { get; set; }
      /// <summary>1: the connection is secured with STARTTLS.</summary>
      public short Secure { get; set; }
      public GXMailRecipient Sender { get; set; }
      /// <summary>1: the server is logged into with UserName and Password.</summary>
      public short Authentication { get; set; }
      public string UserName { get; set; }
      public string Password { get; set; }
      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; }

      /// <summary>Opens a connection to the server to see that it answers.</summary>
      public short Login()
      {
         SetError(0, "");
         try
         {
            using (TcpClient tcp = new TcpClient())
               tcp.Connect(Host, Port);
         }
         catch (Exception e)
         {
            SetError(1, "Could not connect to " + Host + ":" + Port + ": " + e.Message);
         }
         return ErrCode;
      }

      public short Send(GXMailMessage message)
      {
         SetError(0, "");
         try
         {
            using (MailMessage mail = new MailMessage())
            using (SmtpClient client = new SmtpClient(Host, Port))
            {
               mail.From = new MailAddress(Sender.Address, Sender.Name, Encoding.UTF8);
               foreach (GXMailRecipient to in message.To)
                  mail.To.Add(new MailAddress(to.Address, to.Name, Encoding.UTF8));
               mail.Subject = message.Subject;
               mail.SubjectEncoding = Encoding.UTF8;
               mail.Body = message.Text;
               mail.BodyEncoding = Encoding.UTF8;
               client.EnableSsl = Secure == 1;
               client.UseDefaultCredentials = false;
               if (Authentication == 1)
                  client.Credentials = new NetworkCredential(UserName, Password);
               client.Send(mail);
            }
         }
         catch (Exception e)
         {
            SetError(2, e.InnerException == null ? e.Message : e.Message + " " + e.InnerException.Message);
         }
         return ErrCode;
      }

      /// <summary>Each Send has its own connection, so there is nothing left to close.</summary>
      public short Logout()
      {
         return 0;
      }

      void SetError(short code, string description)
      {
         ErrCode = code;
         ErrDescription = description;
      }
   }
}
