/*
 * Models one affinity or anti-affinity cluster rule for editing and turns the edits into a
 * reconfiguration spec. The constructor maps each virtual machine in the rule info to a DrsMachine
 * obtained from the rules editor, and the rule and its machines stay linked through
 * AttachToRule/DetachFromRule. Conflicts with the editor's other rules are computed lazily and
 * cached behind a dirty flag, which is set by membership changes and by notifications from
 * machines or conflicting rules. BuildReconfigureSpec compares the existing and deletion flags
 * with the modification flag to choose Add, Edit, Remove or nothing.
 */
namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
	/// <summary>
	/// Represents a DRS rule (affinity or anti-affinity) in the DRS cluster.
	/// </summary>
	internal class DrsRule
	{
	   /// <summary>
	   /// Machines currently attached to this rule; edits change this list rather than the rule
	   /// info, and BuildVirtualMachineArray reads from it when a spec is built.
	   /// </summary>
	   private System.Collections.ArrayList mDrsMachines = new System.Collections.ArrayList();
		private Vmomi.Cluster.RuleInfo mRuleInfo = null;
		private IClusterRulesEditor mRulesEditor = null;
		/// <summary>
		/// Dirty flag for the conflict cache below; it starts true so the first conflict query
		/// always scans the editor's rules.
		/// </summary>
		private bool mConflictsChanged = true;
		private bool mHasSoftConflicts = false;
		private bool mHasHardConflicts = false;
		private bool mRuleModified = false; //whether we have modified this rule from outside.
		/// <summary>
		/// Selects Edit or Remove when true and Add when false in BuildOperation.
		/// </summary>
		private bool mExisintgRule = true;
		private bool mMarkedForDeletion = false;
		/// <summary>
		/// Rules found in conflict at the last recompute; BroadcastEnabledChanged notifies exactly
		/// these.
		/// </summary>
		private System.Collections.ArrayList mConflictingRules = new System.Collections.ArrayList();
		public event System.EventHandler RuleChanged;

		/// <summary>
		/// The rule info and editor must both be assigned before BuildDrsMachinesArray, which reads
		/// both.
		/// </summary>
		public DrsRule(Vmomi.Cluster.RuleInfo ruleInfo,IClusterRulesEditor rulesEditor,bool existingRule )
		{
			mExisintgRule = existingRule;
			VpxDebug.Assert( null != ruleInfo );
			mRuleInfo = ruleInfo;
			mRulesEditor = rulesEditor;

			BuildDrsMachinesArray();
		}

		/// <summary>
		/// Resolves each VM in the rule info to the editor's DrsMachine and links both sides, so
		/// the machine list mirrors the rule at construction time.
		/// </summary>
		private void BuildDrsMachinesArray()
		{
			if( null != mRuleInfo )
			{

				Vmomi.VirtualMachineArray machinesArray = GetVirtualMachineArrayRef();
				foreach( Vmomi.VirtualMachine VM in machinesArray)
				{
					//get a DrsMachine here
					DrsMachine DRSMachine = mRulesEditor.GetDrsMachine(VM);
					
					mDrsMachines.Add( DRSMachine );
					DRSMachine.AttachToRule( this );
				}
			}
		}

		public string GetRuleName()
		{
			return mRuleInfo.Name;
		}

		public void SetRuleName( string name )
		{
			if( name != mRuleInfo.Name )
			{
				mRuleInfo.Name = name;
				mRuleModified = true;
			}
		}

		/// <summary>
		/// Machines are told first and then the previously conflicting rules, so those rules drop
		/// this one at their next recompute, since UpdateConflictingRules skips rules marked for
		/// deletion.
		/// </summary>
		public void MarkForDeletion()
		{
			mMarkedForDeletion = true;
			DowncastChanges();
			BroadcastEnabledChanged();
		}

		/// <summary>
		/// Returns a shallow ArrayList copy, so callers can iterate or modify it without changing
		/// this rule's membership.
		/// </summary>
		public System.Collections.ICollection GetAttachedMachines()
		{
			// we don'w want anyon to fool around with the collection.
			return mDrsMachines.Clone() as  System.Collections.ICollection;
		}
		#region direct access (beware of direct manipulations)
		/// <summary>
		/// Returns null when index is at or beyond the count instead of throwing.
		/// </summary>
		public DrsMachine GetDrsMachineAt( int index )
		{
			return (mDrsMachines.Count > index)?(DrsMachine)mDrsMachines[index]:null;
		}

		public bool ContainsDrsMachine( DrsMachine drsMachine )
		{
			return mDrsMachines.Contains( drsMachine );
		}

		#endregion

		/// <summary>
		/// Copies the VM entries of the cloned rule array into a new ArrayList; a null array gives
		/// an empty list.
		/// </summary>
		private System.Collections.ICollection  GetVirtualMachines()
		{
			Vmomi.VirtualMachineArray machines = this.GetVirtualMachineArrayRef();
			System.Collections.ArrayList virtualMachines = new System.Collections.ArrayList();

			if( null != machines )
			{
				foreach( Vmomi.VirtualMachine virtualMachine in machines )
				{
					virtualMachines.Add( virtualMachine );
				}
			}
			return virtualMachines;
		}
	
		/// <summary>
		/// Picks the Vm array from whichever of the two rule kinds the info is and returns a value
		/// clone of it, so changes to the result do not touch the rule info.
		/// </summary>
		private Vmomi.VirtualMachineArray GetVirtualMachineArrayRef()
		{
			Vmomi.VirtualMachineArray vmArray = null;
			if( null != mRuleInfo ) // We make direct reference
			{
				if( mRuleInfo is Vmomi.Cluster.AffinityRuleSpec )
				{
					Vmomi.Cluster.AffinityRuleSpec affinityRule = mRuleInfo as Vmomi.Cluster.AffinityRuleSpec;
					vmArray = affinityRule.Vm;
				}
				else if( mRuleInfo is Vmomi.Cluster.AntiAffinityRuleSpec)
				{
					Vmomi.Cluster.AntiAffinityRuleSpec antiAffinityRule = mRuleInfo as Vmomi.Cluster.AntiAffinityRuleSpec;					
					vmArray = antiAffinityRule.Vm;
				}
			}
			return ((Vmomi.VirtualMachineArray)vmArray ).ValueClone() as Vmomi.VirtualMachineArray;
		}


		/// <summary>
		/// Duplicates are ignored; a new member marks the rule modified and invalidates the
		/// conflict cache.
		/// </summary>
		public void AttachDrsMachine( DrsMachine drsMachine )
		{
			if( !mDrsMachines.Contains( drsMachine ) )
			{
				mDrsMachines.Add( drsMachine );
				mRuleModified = true;
				drsMachine.AttachToRule( this );
				mConflictsChanged = true;
			}
		}

		public void DetachDrsMachine( DrsMachine drsMachine )
		{
			if( mDrsMachines.Contains( drsMachine ) )
			{
				mDrsMachines.Remove( drsMachine );
				mRuleModified = true;
				drsMachine.DetachFromRule( this);
				mConflictsChanged =  true;
			}
		}

		public bool RuleEnabled
		{
			get 
			{
				return (null != mRuleInfo)?(bool)mRuleInfo.Enabled:false;
			}
			set
			{
				// Only a real change notifies conflicting rules, because each of them decides hard
				// versus soft conflict from this rule's enabled state.
				if( null != mRuleInfo )
				{
					if( mRuleInfo.Enabled != value )
					{
						mRuleInfo.Enabled =  value;
						
						BroadcastEnabledChanged();
						
						mRuleModified = true;
					}
				}
				else
				{
					VpxDebug.Assert( false );
				}
			}
		}

		private void BroadcastEnabledChanged()
		{
				foreach( DrsRule drsRule in this.GetConflictingRules() )
				{
					drsRule.OnConflictRuleChanged(this);
				}
		}

		/// <summary>
		/// Example: a new rule marked for deletion returns null, since the server never had it; an
		/// unchanged existing rule also returns null; a new rule returns an Add spec even when
		/// unmodified, because the second check requires ExistingRule.
		/// </summary>
		public Vmomi.Cluster.RuleSpec BuildReconfigureSpec()
		{
			if(!ExistingRule && MarkedForDeletion)
			{
				return null;
			}

			if(ExistingRule && !MarkedForDeletion && !mRuleModified)
			{
				return null;
			}

			Vmomi.Cluster.RuleSpec reconfigureRuleSpec = new Vmomi.Cluster.RuleSpec();

			reconfigureRuleSpec.Info = BuildRuleSpec();
			reconfigureRuleSpec.Operation_ = BuildOperation();
			if( Vmomi.Option.ArrayUpdateSpec.Operation.Remove == reconfigureRuleSpec.Operation_ )
			{
				// Remove needs the key of the rule to delete; Add and Edit carry the key inside
				// Info instead.
				reconfigureRuleSpec.RemoveKey = mRuleInfo.Key;
			}
			return reconfigureRuleSpec;

		}

		/// <summary>
		/// The fourth combination, new and marked for deletion, throws; BuildReconfigureSpec
		/// returns null for it before this is called.
		/// </summary>
		private Vmomi.Option.ArrayUpdateSpec.Operation BuildOperation()
		{
			Vmomi.Option.ArrayUpdateSpec.Operation operation;
			if( MarkedForDeletion && ExistingRule)
			{
				operation = Vmomi.Option.ArrayUpdateSpec.Operation.Remove;
			}
			else if( !MarkedForDeletion && ExistingRule )
			{
				operation = Vmomi.Option.ArrayUpdateSpec.Operation.Edit;
			}
			else if( !MarkedForDeletion && !ExistingRule )
			{
				operation = Vmomi.Option.ArrayUpdateSpec.Operation.Add;
			}
			else
			{
				throw new System.ApplicationException( "true == MarkedForDeletion && false == ExistingRule" );
			}

			return operation;
		}

		/// <summary>
		/// Builds a fresh spec of the same kind from the current machine list, then copies name,
		/// key and enabled state from the edited rule info.
		/// </summary>
		private Vmomi.Cluster.RuleInfo BuildRuleSpec()
		{
			Vmomi.Cluster.RuleInfo ruleInfo = null;
			if( mRuleInfo is Vmomi.Cluster.AffinityRuleSpec )
			{
				ruleInfo =  BuildAffinityRuleSpec();
			}
			else if( mRuleInfo is Vmomi.Cluster.AntiAffinityRuleSpec )
			{
				ruleInfo = BuildAntiAffinityRuleSpec();
			}

			// set up common fields
			if( null != mRuleInfo )
			{
				ruleInfo.Name = mRuleInfo.Name;
				ruleInfo.Key = mRuleInfo.Key;
			}
			ruleInfo.Enabled =  this.RuleEnabled;
			return ruleInfo;
		}

		private Vmomi.Cluster.AffinityRuleSpec BuildAffinityRuleSpec()
		{
			Vmomi.Cluster.AffinityRuleSpec affinityRuleSpec = new Vmomi.Cluster.AffinityRuleSpec();
			affinityRuleSpec.Vm = BuildVirtualMachineArray();
			return affinityRuleSpec;
		}

		private Vmomi.Cluster.AntiAffinityRuleSpec BuildAntiAffinityRuleSpec()
		{
			Vmomi.Cluster.AntiAffinityRuleSpec antiAffinityRuleSpec = new Vmomi.Cluster.AntiAffinityRuleSpec();
			antiAffinityRuleSpec.Vm = BuildVirtualMachineArray();
			return antiAffinityRuleSpec;
		}

		private Vmomi.VirtualMachineArray BuildVirtualMachineArray()
		{
			Vmomi.VirtualMachineArray vmArray = new Vmomi.VirtualMachineArray();
			foreach( DrsMachine drsMachine in mDrsMachines )
			{
				vmArray.Append( drsMachine.GetVirtualMachine() );
			}
			return vmArray ;
		}

		/// <summary>
		/// Both properties refresh the cache first; a hard conflict always implies a soft one,
		/// since soft is set for every conflict found.
		/// </summary>
		public bool HasSoftConflicts
		{
			get 
			{
				UpdateConflictingRules();
				return mHasSoftConflicts;
			}
		}

		public bool HasHardConflicts
		{
			get
			{
				UpdateConflictingRules();
				return mHasHardConflicts;
			}
		}


		public bool HasConflicts()
		{
			UpdateConflictingRules();

			// Reports soft conflicts, which covers conflicts with both enabled and disabled rules.
			return HasSoftConflicts; // see comments on property HasConflicts on DrsEditor.DrsMachineHelper
		}

		/// <summary>
		/// Rescans only when dirty: clears the flags and list, then checks every rule in the editor
		/// that is not marked for deletion, skipping this rule and any other with the same key.
		/// Each conflict sets soft; a conflict with an enabled rule also sets hard.
		/// </summary>
		private void UpdateConflictingRules()
		{
			if( mConflictsChanged )
			{
				mHasHardConflicts = false;
				mHasSoftConflicts = false;
				mConflictingRules.Clear();

				System.Collections.ICollection drsRulesCollection = mRulesEditor.DrsRulesCollection;
				foreach(  DrsRule drsRule in  drsRulesCollection )
				{
					if( !drsRule.MarkedForDeletion )
					{
						if( this.Key != drsRule.Key )
						{
							if( ConflictWithRule( drsRule ) )
							{
								mConflictingRules.Add( drsRule );
								mHasSoftConflicts = true;
								if( drsRule.RuleEnabled ) // only ebabled hard conflicts are hard conflicts otherwise they are only soft ones.
								{
									mHasHardConflicts = true;
								}
							}
						}
					}
				}
				mConflictsChanged = false;
			}
		}

		public bool ExistingRule
		{
			get
			{
				return mExisintgRule;
			}
		}

		public bool GetAffinity()
		{
			return mRuleInfo is Vmomi.Cluster.AffinityRuleSpec;
		}
		public bool MarkedForDeletion
		{
			get
			{
				return mMarkedForDeletion;
			}
		}

		public int  Key
		{
			get
			{
				// Casts the rule info key to int; rules are matched by this key in
				// UpdateConflictingRules.
				return (int)mRuleInfo.Key;
			}
		}

		private  Vmomi.Cluster.RuleInfo GetRuleInfo()
		{
			return ( (Vmomi.Cluster.RuleInfo)mRuleInfo ).ValueClone() as Vmomi.Cluster.RuleInfo;
		}
	
		private bool ConflictWithRule( DrsRule drsRule )
		{
			return RuleConflicts( this,  drsRule);
		}


		/// <summary>
		/// Dispatches on the first rule's kind; rule info of neither kind throws
		/// ApplicationException.
		/// </summary>
		private static bool RuleConflicts( DrsRule drsRule1, DrsRule drsRule2)
		{
			if( drsRule1.GetAffinity() )
			{
				return Affinity_Conflict( drsRule1, drsRule2);
			}
			else if(  drsRule1.GetRuleInfo() is Vmomi.Cluster.AntiAffinityRuleSpec )
			{
				return AntiAffinity_Conflict( drsRule1, drsRule2 );
			}
			
			throw new System.ApplicationException();
		}

		private static bool Affinity_Conflict(DrsRule AffinitRule1, DrsRule drsRule2)
		{
			const bool bAffinity = true; 
			VpxDebug.Assert(  bAffinity == AffinitRule1.GetAffinity() );

			if( drsRule2.GetAffinity() ) // Affinity1/Affinity2
			{
				return  Affinity_Affinity_Conflict( AffinitRule1, drsRule2);
			}
			else if( !drsRule2.GetAffinity() ) // Affinity1/AntiAffinity2
			{
				return  Affinity_AntiAffinity_Conflict( AffinitRule1, drsRule2 );
			}
			VpxDebug.Assert( false );
			throw new System.ApplicationException();
		}

		private static bool AntiAffinity_Conflict(DrsRule AntiAffinityRule1 , DrsRule drsRule2)
		{
			VpxDebug.Assert( !AntiAffinityRule1.GetAffinity() );

			if( drsRule2.GetAffinity() ) // AntiAffinity1 /Affinity2
			{
				// Arguments are swapped so the affinity rule always comes first, matching
				// Affinity_AntiAffinity_Conflict's parameter order.
				return  Affinity_AntiAffinity_Conflict( drsRule2/*the affinity one*/, AntiAffinityRule1/* the antiAffinity one*/);
			}
			else
			{
				// AntiAffinity_AntiAffinity_Conflict
				return  AntiAffinity_AntiAffinity_Conflict( AntiAffinityRule1, drsRule2 );
			}
		}

		/// <summary>
		/// They conflict when at least two machines of the anti-affinity rule are also in the
		/// affinity rule. For example, anti-affinity {A,B,C} against affinity {A,B} or {B,C}
		/// conflicts, but against affinity {C,D} it does not.
		/// </summary>
		private static bool Affinity_AntiAffinity_Conflict( DrsRule AffinityRule1, DrsRule AntiAffinityRule2)
		{
			System.Collections.ArrayList  affinityMachines = new System.Collections.ArrayList(AffinityRule1.GetAttachedMachines());
			System.Collections.ArrayList antiAffinityMachines = new System.Collections.ArrayList(AntiAffinityRule2.GetAttachedMachines());

			// An anti-affinity rule with zero or one machine can never share two machines, so it
			// is skipped.
			if( antiAffinityMachines.Count > 1)
			{
				int sharedCount = 0;
				foreach( DrsMachine machine in antiAffinityMachines )
				{
					if( affinityMachines.Contains( machine ) )
					{
						sharedCount++;
					}
				}

				if( sharedCount > 1 )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Any single shared machine is enough: affinity {A,B} against {B,C} shares B and
		/// conflicts, while {A,B} against {C,D} does not.
		/// </summary>
		private static bool Affinity_Affinity_Conflict(DrsRule affinityRule1, DrsRule affinityRule2)
		{

			System.Collections.ArrayList affinityMachines1 = new System.Collections.ArrayList(affinityRule1.GetAttachedMachines());
			System.Collections.ArrayList affinityMachines2 = new System.Collections.ArrayList(affinityRule2.GetAttachedMachines());

			System.Collections.ArrayList commonMachines = new System.Collections.ArrayList();
			foreach( DrsMachine drsMachine in affinityMachines1)
			{
				if(affinityMachines2.Contains( drsMachine ))
				{
					commonMachines.Add( drsMachine );
				}
			}

			return ( 0 != commonMachines.Count );
		}

		/// <summary>
		/// Always returns false, so two anti-affinity rules are never reported as conflicting.
		/// </summary>
		private static bool AntiAffinity_AntiAffinity_Conflict( DrsRule antiAffinityRule1, DrsRule antiAffinityRule2)
		{
			// we always use no hard conflicts just soft ones. So no problem here.
			return false;
		}

		/// <summary>
		/// Any rule info that is not an affinity spec gets the anti-affinity label.
		/// </summary>
		public string GetRuleTypeName()
		{
			string affinityRuleName = VpxClient.Common.Localization.Resource.GetString("Cluster.AffinityRule");
			string antiAffinityRuleName = VpxClient.Common.Localization.Resource.GetString("Cluster.AntiAffinityRule");

			return (GetRuleInfo() is Vmomi.Cluster.AffinityRuleSpec)?affinityRuleName:antiAffinityRuleName;
		}

		public int GetVirtualMachinesCount()
		{
			if( null != mDrsMachines )
			{
				return mDrsMachines.Count;
			}
		   VpxDebug.Assert( false );
			return 0;
		}

		public System.Collections.ICollection GetConflictingRules()
		{
			return mConflictingRules.Clone() as System.Collections.ICollection ;
		}

		/// <summary>
		/// Raises RuleChanged with empty arguments only when a handler is subscribed.
		/// </summary>
		private void FireRuleChanged()
		{
			if( null != RuleChanged )
			{
				RuleChanged( this, System.EventArgs.Empty );
			}
		}


		#region DrsRuleListener Members

		/// <summary>
		/// Invalidates the conflict cache and passes the change on to every attached machine; both
		/// arguments are ignored.
		/// </summary>
		public void OnMachineAttached(DrsRule drsRule, DrsMachine drsMachine)
		{
			mConflictsChanged = true;
			// Machines changed, notify them.
			DowncastChanges();
		}

		public void OnMachineDetached(DrsRule drsRule, DrsMachine drsMachine)
		{
			mConflictsChanged = true;
			DowncastChanges();// Machines changed, notify them.
		}

		/// <summary>
		/// Calls OnDrsRuleChanged on each attached machine with this rule as the source.
		/// </summary>
		private void DowncastChanges()
		{
			foreach( DrsMachine drsMachine in mDrsMachines)
			{
				drsMachine.OnDrsRuleChanged(this);
			}
		}

		#endregion

		#region DrsRuleListener Members
		/// <summary>
		/// Only marks the cache dirty; the recompute happens at the next conflict query.
		/// </summary>
		public void OnConflictRuleChanged(DrsRule drsRule)
		{
			mConflictsChanged = true;
		}
		#endregion

	}
}
