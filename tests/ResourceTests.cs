/*
 * Checks the Resource tables: GetString returns a known entry, wraps an unknown key as "XXX key
 * not found XXX", and keeps an entry's leading line breaks. GetImage gives a 16-pixel icon for a
 * known name and a 1-pixel picture, not null, for an unknown one.
 */
using System;
using NUnit.Framework;
using VpxClient.Common.Localization;

namespace VpxClient.Tests
{
   /// <summary>
   /// The client's string and picture tables (VpxClient.Common.Localization.Resource).
   /// </summary>
   [TestFixture]
   public class ResourceTests
   {
      [Test]
      public void GetStringReadsTheTableBreaksLinesAndMarksUnknownKeys()
      {
         Assert.AreEqual("Error", Resource.GetString("Common.Util.Error"));
         Assert.AreEqual("XXX No.Such.Key not found XXX", Resource.GetString("No.Such.Key"));
         StringAssert.StartsWith(Environment.NewLine + Environment.NewLine + "You do not have",
            Resource.GetString("Util.DestroyManagedEntity.SomeListPrivilegeMissing"));
      }

      [Test]
      public void GetImageNeverReturnsNull()
      {
         Assert.AreEqual(16, Resource.GetImage("icons/host").Height);
         Assert.AreEqual(1, Resource.GetImage("icons/no-such-picture").Height);
      }
   }
}
