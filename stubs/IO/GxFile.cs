// Stand-in for the runtime's file object, written from its one caller: only the
// path separator of the file system.
using System.IO;

namespace GeneXus.Utils
{
   public class GxFile
   {
      public GxFile(string baseDirectory) { }

      public string Separator
      {
         get { return Path.DirectorySeparatorChar.ToString(); }
      }
   }
}
