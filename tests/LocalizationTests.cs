/*
 * Checks that setting the client locale moves the thread's UI culture and the server locale string
 * with it, that an empty Init keeps the current culture, and that resource strings come back with
 * line breaks and unknown keys marked.
 */
using System;
using System.Threading;
using NUnit.Framework;
using VCDatabaseUpgrade.Localization;

namespace VpxClient.Tests
{
   [TestFixture]
   public class LocalizationTests
   {
      [Test]
      public void ServerLocaleFollowsTheClientLocale()
      {
         I18N.Init("en-US");
         Assert.AreEqual("en_US", I18N.GetServerLocale());
         I18N.SetClientLocale("de_DE");
         Assert.AreEqual("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
         Assert.AreEqual("de_DE", I18N.GetServerLocale());
         I18N.Init("");
         Assert.AreEqual("de-DE", I18N.GetLocale().Name);
         // Restores en-US so that later tests start from the same locale.
         I18N.Init("en-US");
      }

      [Test]
      public void GetStringBreaksLinesAndMarksUnknownKeys()
      {
         Assert.AreEqual("The database was upgraded." + Environment.NewLine + "Restart the server to use it.",
                         Resource.GetString("UpgradeDone"));
         Assert.AreEqual("XXX NoSuchKey not found XXX", Resource.GetString("NoSuchKey"));
      }
   }
}
