namespace com.jalnora.gxportal
{
   /// <summary>
   /// The site's licence type (codes 1 to 8; 4 to 8 are the SaaS plans, see issaasplan). This part
   /// of the program holds no names for the types, so a code is described by its number.
   /// </summary>
   public static class gxdomaingxplictype
   {
      public static string getDescription(short value)
      {
         return value >= 1 && value <= 8 ? value.ToString() : "";
      }
   }
}
