using System;
using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// VirtualCenter's About dialog data
   /// </summary>
   public class AboutInfo : DynamicData
   {
      /// <summary>
      /// Returns a dynamic instance of AboutInfo
      /// </summary>
      /// <returns>dynamic instance of AboutInfo</returns>
      public static new AboutInfo NewInstance()
      {
         // The cast relies on DataObject.New returning an instance of the type it is passed.
         return (AboutInfo) DataObject.New(typeof(AboutInfo));
      }

      /// <summary>
      /// Product name.
      /// </summary>
      [FilteredAs("name")]
      public string Name
      {
         // All properties here are read-only, so values are filled by the library rather than by
         // callers.
         get
         {
            return mName;
         }
      }
      /// <summary>
      /// Required strings start as the empty string, so an unfilled required field reads as empty
      /// instead of null.
      /// </summary>
      protected string mName = "";

      /// <summary>
      /// Full product name including version.
      /// </summary>
      [FilteredAs("fullName")]
      public string FullName
      {
         get
         {
            return mFullName;
         }
      }
      protected string mFullName = "";

      /// <summary>
      /// Name of the vendor of this product.
      /// </summary>
      [FilteredAs("vendor")]
      public string Vendor
      {
         get
         {
            return mVendor;
         }
      }
      protected string mVendor = "";

      /// <summary>
      /// Software version same as apiVersion string representation.
      /// </summary>
      [FilteredAs("version")]
      public string Version
      {
         get
         {
            return mVersion;
         }
      }
      protected string mVersion = "";

      /// <summary>
      /// Build number of this server.
      /// </summary>
      [FilteredAs("build")]
      public string Build
      {
         get
         {
            return mBuild;
         }
      }
      protected string mBuild = "";

      /// <summary>
      /// Software locale version for this server.
      /// </summary>
      [FilteredAs("localeVersion")]
      [Optional]
      public string LocaleVersion
      {
         get
         {
            return mLocaleVersion;
         }
      }
      /// <summary>
      /// Optional fields start as null, so null means the server left this value unset.
      /// </summary>
      protected string mLocaleVersion = null;

      /// <summary>
      /// Build number of server locale components.
      /// </summary>
      [FilteredAs("localeBuild")]
      [Optional]
      public string LocaleBuild
      {
         get
         {
            return mLocaleBuild;
         }
      }
      /// <summary>
      /// This is optional like LocaleVersion, so callers must check it for null before use.
      /// </summary>
      protected string mLocaleBuild = null;

      /// <summary>
      /// Operating system type.
      /// </summary>
      [FilteredAs("osType")]
      public string OsType
      {
         get
         {
            return mOsType;
         }
      }
      protected string mOsType = "";

      /// <summary>
      /// A short string denoting the product line (used by the smart agents).
      /// </summary>
      [FilteredAs("productLineId")]
      public string ProductLineId
      {
         get
         {
            return mProductLineId;
         }
      }
      protected string mProductLineId = "";

      /// <summary>
      /// Type of API this server supports, such as VirtualCenter, HostAgent.
      /// </summary>
      [FilteredAs("apiType")]
      public string ApiType
      {
         get
         {
            return mApiType;
         }
      }
      protected string mApiType = "";

      /// <summary>
      /// Version of the api in symbolic 'x.x.x' notation, like 2.1.0.
      /// </summary>
      [FilteredAs("apiVersion")]
      public string ApiVersion
      {
         // This is the 'x.x.x' version string, so compare its parts numerically, because as plain
         // text "2.10.0" sorts before "2.9.0".
         get
         {
            return mApiVersion;
         }
      }
      protected string mApiVersion = "";

   }   /// end class AboutInfo

}   /// end namespace Vmomi
