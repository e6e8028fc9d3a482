/*
 * Data type describing one injected fault: a Target, a Trigger and an Action, together with an int
 * key and an optional description. Every property reads and writes its backing field directly.
 * Until set, Key reads -1 and the other properties read null.
 */
using System;
using VirtualInfrastructure;

namespace Vpx.FaultInjector {

   public class Fault : Vmomi.DynamicData {
      static public new Fault NewInstance() {
         return (Fault) DataObject.New(typeof(Fault));
      }
      [FilteredAs("key")]
      public int Key {
         get {return mKey;}
         set {mKey = value;}
      }
      [FilteredAs("description")]
      [Optional]
      public string Description {
         get {return mDescription;}
         set {mDescription = value;}
      }
      [FilteredAs("target")]
      public Target Target {
         get {return mTarget;}
         set {mTarget = value;}
      }
      [FilteredAs("trigger")]
      public Trigger Trigger {
         get {return mTrigger;}
         set {mTrigger = value;}
      }
      [FilteredAs("action")]
      public Action Action {
         get {return mAction;}
         set {mAction = value;}
      }

      /// <summary>
      /// Key starts at -1 rather than 0, so an unset key can be told apart from a key of 0.
      /// </summary>
      protected int mKey = -1;
      protected string mDescription = null;
      protected Target mTarget = null;
      protected Trigger mTrigger = null;
      protected Action mAction = null;
   }

}
