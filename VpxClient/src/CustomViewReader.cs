using System;
using System.Collections;
using Microsoft.Win32;

using VpxClient.Common.Util;

namespace VpxClient
{
   /// <summary>
   /// Reads the saved custom inventory views for the navigation tree's custom view menu. A view
   /// is kept as a value under the preferences key's CustomViews subkey; the value name is the
   /// view key, "&lt;entities&gt;#/&lt;category&gt;" (NavView.InitCustomTree splits it).
   /// </summary>
   public class CustomViewReader
   {
      private const string CUSTOM_VIEWS_KEY = "CustomViews";

      public CustomViewReader()
      {
      }

      /// <summary>
      /// Appends the keys of the saved views to items; nothing when none are saved.
      /// </summary>
      public void GetSavedCustomViews(ref ArrayList items)
      {
         RegistryKey key = Registry.CurrentUser.OpenSubKey(
            Helper.VpxClientKey.Preferences + @"\" + CUSTOM_VIEWS_KEY);
         if (key == null)
         {
            return;
         }

         try
         {
            foreach (string name in key.GetValueNames())
            {
               if (name.Length > 0)
               {
                  items.Add(name);
               }
            }
         }
         finally
         {
            key.Close();
         }
      }

      /// <summary>
      /// The menu text of a view key: "&lt;entities&gt; by &lt;category&gt;"; a key without a
      /// category is shown as it is.
      /// </summary>
      public string PrettyPrintViewKey(string viewKey)
      {
         int split = viewKey.IndexOf("#/");
         if (split < 0)
         {
            return viewKey;
         }
         return viewKey.Substring(0, split).TrimEnd('/') + " by " + viewKey.Substring(split + 2);
      }
   }
}
