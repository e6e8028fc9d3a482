/*
 * Holds application-wide lookup tables between server enums and their display strings. EnumList
 * maps each value of an enum type to the resource string stored under a prefix plus the value's
 * name, and maps back again. The static Init builds one list per enum. When IsSingleHost is false,
 * it also reads alarm operator and state labels from the server's alarm manager into sorted
 * tables. The static fields stay null until Init runs.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Vmomi;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VpxClient.Common.Util;
using VpxClient.Cluster.ClusterProperties.DRS;
using VpxClient.Common.Localization;
using Vmomi.Alarm;

namespace VpxClient.Common.Util
{
 
   public class ServerEnumsList
   {
      public static ServerEnumsList.EnumList	mSharesInfoLevels;
      public static ServerEnumsList.EnumList	mVMPowerState;
      public static ServerEnumsList.EnumList mHostSystemConnectionState;
      public static ServerEnumsList.EnumList	mDasVmConfigInfo;
      public static ServerEnumsList.EnumList	mDrsAutomationLevel;
      public static ServerEnumsList.EnumList mAutoStartManagerAction;
      public static SortedList mAlarmMetricOperator;
      public static SortedList mAlarmStateOperator;
      public static SortedList mAlarmHostConnectionState;
      public static SortedList mAlarmVMPowerState;

      /// <summary>
      /// Two-way map for one enum type. Values, keys and the array all follow the order
      /// Enum.GetValues returns, which is sorted by underlying value.
      /// </summary>
      public class EnumList
      {
         private HybridDictionary mList;
         private HybridDictionary mListReverse;
         private Type  mType;
         private StringCollection mValues;
         private StringCollection mKeys;
         private string[] mValuesArr;
         /// <summary>
         /// The first value from Enum.GetValues; CsKey returns it for strings it does not
         /// recognize.
         /// </summary>
         private object mDefault = null;
         /// <summary>
         /// Limits the unknown-string assertion to once per list.
         /// </summary>
         bool bAsserted = false;

         public EnumList( Type type )
         {
             Init(type,"Common.Util.");
         }
         public EnumList( Type type, string resPrefix )
         {
             Init(type, resPrefix);
         }

         public void Init( Type type, string resPrefix )
         {
            mList = new HybridDictionary();
            mListReverse = new HybridDictionary();
            mValues = new StringCollection();
            mKeys = new StringCollection();
            mType = type;
            string locVal;
            // With the default prefix, a value named X is looked up under "Common.Util.X".
            foreach( object key in System.Enum.GetValues( mType ) )
            {
               if( null == mDefault )
                  mDefault = key;
               locVal = Resource.GetString( resPrefix + key.ToString() );
               mList.Add( key, locVal );
               // Both maps are filled together, so every localized string must be distinct:
               // HybridDictionary.Add throws on a repeated key, which would abort Init.
               mListReverse.Add( locVal, key );
               mValues.Add( locVal );
               mKeys.Add( key.ToString() );
            }
            // The array is copied once here, and the same instance is handed to every ValuesArray
            // caller.
            mValuesArr = new string[mValues.Count];
            mValues.CopyTo( mValuesArr, 0 ); 
         }


         public object	CsKey( string locValue )
         {
            if( !mListReverse.Contains( locValue ) )
            {
               if( !bAsserted )
               {
                  VpxDebug.Assert( false, "Unrecognized enum value string provided for " + mType.ToString() );
                  bAsserted = true;
               }
               return mDefault;
            }
            return mListReverse[locValue];
         }

         /// <summary>
         /// Passes CsKey's result, including its fallback default, through
         /// TypeOps.ServerGivenEnumName.
         /// </summary>
         public object	VcKey( string locValue )
		 {
			return TypeOps.ServerGivenEnumName( CsKey( locValue ) );
		 }

		 /// <summary>
		 /// An unknown key asserts and then falls back to the key's own ToString text.
		 /// </summary>
		 public string	Val( object key )
		 {
			if( null != mList[key] )
				return (string)mList[key];			// already localized and formatted
			VpxDebug.Assert( false, "Unknown enum key" );
            return key.ToString();
         }
		 
		 public StringCollection Values()
		 {
			 return mValues;
		 }
		 
         public string[] ValuesArray()
         {
            return mValuesArr;
         }
         
         /// <summary>
         /// Takes the enum member name, not the localized string. Its position matches the position
         /// of that value in Values and ValuesArray; the method returns -1 after an assertion when
         /// the name is absent.
         /// </summary>
         public int IndexOf( string key )
		 {
			if( -1 != mKeys.IndexOf( key ) )
				return mKeys.IndexOf( key );
			VpxDebug.Assert( false, "Unknown index value" );
            return -1;
		 }
         
      }
      
      /// <summary>
      /// Rebuilds every enum list on each call. CreateAlarmDescription fills mAlarmMetricOperator
      /// itself and returns it, so the assignment below stores the same table.
      /// </summary>
      public static void Init()
      {
         mSharesInfoLevels = CreateSharesInfoLevels();
         mVMPowerState = CreateVMPowerState();
         mHostSystemConnectionState = CreateHostSystemConnectionState();
         mDasVmConfigInfo = CreateDasVmConfigInfo();
         mDrsAutomationLevel = CreateDrsAutomationLevel();
         mAutoStartManagerAction = CreateAutoStartManagerAction();
         if (!Globals.Vmomi.IsSingleHost)
         {
            mAlarmMetricOperator =  CreateAlarmDescription();
         }
      }

      static EnumList CreateSharesInfoLevels()
      {
         return new EnumList( typeof(SharesInfo.Level) );
      }

      static EnumList CreateVMPowerState()
      {
         return new EnumList( typeof(Vmomi.VirtualMachine.PowerState) );
      }

      static EnumList CreateHostSystemConnectionState()
      {
         return new EnumList( typeof(Vmomi.HostSystem.ConnectionState));
      }
      static EnumList CreateDasVmConfigInfo()
      {
         return new EnumList( typeof(Vmomi.Cluster.DasVmConfigInfo.Priority) );
      }

      public static EnumList CreateDrsAutomationLevel()
      {
         return new EnumList(typeof(DrsAutomation.Level));
      }

      public static EnumList CreateAutoStartManagerAction()
      {
         // This list uses its own resource prefix instead of "Common.Util.".
         return new EnumList(typeof(Vmomi.Host.AutoStartManager.Action), "HostConfig.AutoStartManagerAction.");
      }

      /// <summary>
      /// Fetches the description on each call but fills each of the four tables only while it is
      /// still null, so later calls keep the first labels. Each table maps an element key to its
      /// label, sorted by key. Any failure, including one in GetDescription, shows an error dialog
      /// and is not rethrown. The metric operator table is returned either way and may be null.
      /// </summary>
      public static SortedList CreateAlarmDescription()
      {
         try
         {
            AlarmDescription ad = Globals.Vmomi.ServiceContent.AlarmManager.GetDescription();
            if (mAlarmMetricOperator == null)
            {
               mAlarmMetricOperator = new SortedList( 10 );
               foreach (ElementDescription element in (ArrayObject) ad.MetricOperator )
               {
                  ServerEnumsList.mAlarmMetricOperator.Add(element.Key, element.Label);
               }
            }

            if (mAlarmStateOperator == null)
            {
               mAlarmStateOperator = new SortedList( 10 );
               foreach (ElementDescription element in (ArrayObject) ad.StateOperator )
               {
                  ServerEnumsList.mAlarmStateOperator.Add(element.Key, element.Label);
               }
            }

            if (mAlarmHostConnectionState == null)
            {
               mAlarmHostConnectionState = new SortedList( 10 );
               foreach (ElementDescription element in (ArrayObject) ad.HostSystemConnectionState)
               {
                  ServerEnumsList.mAlarmHostConnectionState.Add(element.Key, element.Label);
               }
            }

            if (mAlarmVMPowerState == null)
            {
               mAlarmVMPowerState = new SortedList( 10 );
               foreach (ElementDescription element in (ArrayObject) ad.VirtualMachinePowerState)
               {
                  ServerEnumsList.mAlarmVMPowerState.Add(element.Key, element.Label);
               }
            }
         }
         catch
         {
            Dialogs.ShowError(Resource.GetString("Common.Globals.ErrReadingAlarmDetails"), Resource.GetString("Common.Util.Error"));
         }
         return mAlarmMetricOperator;
      }

   
   }
}
