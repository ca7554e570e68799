/*
 * Tests small helper procedures, each called through a new instance. These are: a semicolon-field
 * picker, a hex-to-rgba converter, thread-local storage and an app-setting reader.
 */
using System;
using com.jalnora.gxportal;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>Settings, thread context, and the text and colour helpers.</summary>
   public class HelperProcTests
   {
      public HelperProcTests()
      {
         TestDb.Create();
      }

      static string Field(string text, short n)
      {
         // Presetting x shows that the procedure overwrites the value with an empty string when a
         // field is missing or empty.
         string value = "x";
         new pnwret005().execute(ref text, ref n, ref value);
         return value;
      }

      [Fact]
      public void FieldOfASemicolonTextIsTakenByItsNumber()
      {
         // Fields are 1-based. An empty field between two semicolons, or field 4 of a three-field
         // text, gives an empty string.
         Assert.Equal("PAG", Field("PAG;CONC;3", 1));
         Assert.Equal("3", Field("PAG;CONC;3", 3));
         Assert.Equal("", Field("PAG;;3", 2));
         Assert.Equal("", Field("PAG;CONC;3", 4));
      }

      [Fact]
      public void HexColourBecomesRgbaAndAMalformedOneBlack()
      {
         string rgba;
         // Spaces are trimmed and case is ignored: 1A is 26, 2B is 43 and 3c is 60, with alpha
         // written to two decimals. The three-digit #FFF is not taken and gives black.
         new converthexatorgba().execute(" #1A2B3c ", 0.5m, out rgba);
         Assert.Equal("rgba(26,43,60,0.50)", rgba);
         new converthexatorgba().execute("#FFF", 1m, out rgba);
         Assert.Equal("rgba(0,0,0,1.00)", rgba);
      }

      [Fact]
      public void ThreadContextKeepsAValueOnItsThreadOnly()
      {
         new threadcontextsetdata().execute("HelperProcTests.Key", "42");
         string value;
         new threadcontextgetdata().execute("HelperProcTests.Key", out value);
         Assert.Equal("42", value);
         string other = "unset";
         // Another thread reads the key set on the test thread and gets an empty string.
         System.Threading.Thread t = new System.Threading.Thread(() => new threadcontextgetdata().execute("HelperProcTests.Key", out other));
         t.Start();
         t.Join();
         Assert.Equal("", other);
      }

      [Fact]
      public void ConfigPropertyIsTheAppSettingAndEmptyWithoutIt()
      {
         string value;
         // GXportalURLRewriting is expected to be 1 in the test configuration. A missing setting
         // may come back null or empty.
         new configfilegetpropertyvalue().execute("GXportalURLRewriting", out value);
         Assert.Equal("1", value);
         new configfilegetpropertyvalue().execute("NoSuchSetting", out value);
         Assert.True(string.IsNullOrEmpty(value));
      }
   }
}
