using System;

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
   /**
    * Container for showing conflicts between rules. The conflct
    * is between a rule and a machine.
   **/
   internal class ConflictInfo
   {
      /**     
      * Create a new ConflictInfo. drsMachine2 is optional depending
      * on ConflictInfo type.
      * An affinity rule conflict info has drsMachine2 as null.
      * An anti-affinity conflict info has drsMachine2.
      **/
      public ConflictInfo(DrsRule drsRule1, DrsRule drsRule2, DrsMachine drsMachine1, DrsMachine drsMachine2)
      {
         mDrsRule1 = drsRule1;
         mDrsRule2 = drsRule2;
         mDrsMachine1 = drsMachine1;
         mDrsMachine2 = drsMachine2;

         // Fires when the same machine is passed twice. It also fires when both are null.
         if (Object.ReferenceEquals(mDrsMachine1, mDrsMachine2))
         {
            VpxDebug.Assert(false);
         }

         // Both rules must contain machine1. GetDescription asserts this again.
         VpxDebug.Assert(mDrsRule1.ContainsDrsMachine(mDrsMachine1));
         VpxDebug.Assert(mDrsRule2.ContainsDrsMachine(mDrsMachine1));
      }

      /**
       * Based on the specified rule return the conflict description
       * to be displayed in the drs machineList
       **/
      public string GetDescription(DrsRule rule)
      {
         string description = string.Empty;

         // Rules are matched by Key. A rule that is in neither yields an empty string.
         if (rule.Key == mDrsRule1.Key)
         {
            // The rule asked about goes first, so the text reads from its side.
            description = GetDescription(mDrsRule1, mDrsRule2);            
         }
         else if (rule.Key == mDrsRule2.Key)
         {
            description = GetDescription(mDrsRule2, mDrsRule1);
         }
         else
         {
            VpxDebug.Assert(false);            
         }

         return description;
      }

      /**
       * Given rule1 and rule2 return the conflict description
       **/
      private string GetDescription(DrsRule rule1, DrsRule rule2)
      {
         string description = string.Empty;
         
         VpxDebug.Assert(rule1.ContainsDrsMachine(mDrsMachine1));
         VpxDebug.Assert(rule2.ContainsDrsMachine(mDrsMachine1));         

         /*
          * We know that a conflict exists so there's 3 combinations possible when trying to
          * describe the conflict:

          * 1)    Affinity, Affinity
          * 2)    Affinity, AntiAffinity
          * 3)    AntiAffinity, Affinity
          */

         if (rule1.GetAffinity())
         {
            if (rule2.GetAffinity())
            {
               /* Case 1) - both rules are affinity rules containing machine1 */
               description = string.Format(VpxClient.Common.Localization.Resource.GetString("Rules.DrsMachine.VMAffinityRule"),
                                                                    mDrsMachine1.GetDisplayName(),
                                                                    rule2.GetRuleName());                    
            }
            else
            {
               /* Case 2) - rule1 is affinity, rule2 is anti-affinity */

               if (null != mDrsMachine2)
               {
                  description = string.Format(VpxClient.Common.Localization.Resource.GetString("Rules.DrsMachine.VMAndAntiAffinityRule"),
                                                                    mDrsMachine1.GetDisplayName(),
                                                                    mDrsMachine2.GetDisplayName(),
                                                                    rule2.GetRuleName());
               }
               else
               {
                  // Used when no second machine is known, as ConflictInfo is built by DrsMachine.
                  description = string.Format(VpxClient.Common.Localization.Resource.GetString("Rules.DrsMachine.VMAntiAffinityRule"),
                                                                    mDrsMachine1.GetDisplayName(),
                                                                    rule2.GetRuleName());                                        
               }
            }
         }
         else if (rule2.GetAffinity())
         {       
            /* Case 3) - rule1 is anti-affinity, rule2 is affinity */


            /* mDrsMachine2 should be null, we need to get it ourselves */
            mDrsMachine2 = rule1.GetDrsMachineAt(1);

            /* If this is talking about modifedMachine then we have the wrong one */            
            if (mDrsMachine2.Key == mDrsMachine1.Key)
            {
               // Example: the rule holds [B, A] and machine1 is A. Index 1 is A, so B is used.
               mDrsMachine2 = rule1.GetDrsMachineAt(0);
            }

            description = string.Format(VpxClient.Common.Localization.Resource.GetString("Rules.DrsMachine.VMAndAffinityRule"),
                                                                 mDrsMachine1.GetDisplayName(),
                                                                 mDrsMachine2.GetDisplayName(),
                                                                 rule2.GetRuleName());                        


         }
         else
         {
            // Two anti-affinity rules never reach here as a conflict. If they do, the description
            // is empty.
            VpxDebug.Assert(false);
         }

         return description;
      }

      /* conflicting rule1 */
      private DrsRule mDrsRule1;

      /* conflicting rule2 */
      private DrsRule mDrsRule2;

      /* machine1 - primary point of conflict */
      private DrsMachine mDrsMachine1;

      /* machine2 - may be null - a second drsMachine may be the source of a conflict */
      private DrsMachine mDrsMachine2;
   };
}
