// Stand-in for the runtime's mail message, written from its callers.
using System.Collections.Generic;

namespace GeneXus.Mail
{
   public class GXMailRecipient
   {
      public GXMailRecipient() { Name = ""; Address = ""; }

      public GXMailRecipient(string name, string address)
      {
         Name = name;
         Address = address;
      }

      public string Name { get; set; }
      public string Address { get; set; }
   }

   /// <summary>Add keeps a copy, so one recipient variable can be changed and added again.</summary>
   public class GXMailRecipientCollection : List<GXMailRecipient>
   {
      public new void Add(GXMailRecipient recipient)
      {
         base.Add(new GXMailRecipient(recipient.Name, recipient.Address));
      }
   }

   public class GXMailMessage
   {
      public GXMailMessage()
      {
         Subject = "";
         Text = "";
         To = new GXMailRecipientCollection();
      }

      public string Subject { get; set; }
      public string Text { get; set; }
      public GXMailRecipientCollection To { get; private set; }
   }
}
