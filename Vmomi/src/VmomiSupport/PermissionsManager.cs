/*
 * Tracks, for each managed entity, which privileges the current user holds and which methods are
 * disabled, and calls registered handlers when either changes. Initialize starts a
 * below-normal-priority worker thread and two property-collector filters: one on the authorization
 * manager's role list and one on every entity's effectiveRole and disabledMethod. The filter
 * callbacks only queue the updates and signal the worker. The worker applies role updates first,
 * then entity updates once the role map exists, and records changed entries in two modified sets;
 * it then hands NotifyClient to the client to drain those sets and fire handlers. Per-entity state
 * is guarded by locking the entity object, while the role map, the queues and the modified sets
 * use their SyncRoot. Until the first entity batch is applied, queries call the entity directly
 * and fill the caches as they go.
 */
namespace VmomiSupport {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using VirtualInfrastructure;
    using VirtualInfrastructure.Utils;
    using Vmomi;
    using static Vmomi.Core.PropertyCollector;

    /// <summary>
    /// Holds one entity's current set of disabled methods and the handlers to call when that set
    /// changes. PermissionsManagerImpl keeps one per entity in mDisabledMethods and fires it from
    /// NotifyClient.
    /// </summary>
    internal class EntityDisabilityUpdateInfo {
        public
        event EntityDisabilityUpdateHandler Listeners {
            // MethodImplOptions.Synchronized locks this instance, so concurrent adds and removes
            // cannot lose a handler from the combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                m += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                m -= value;
            }
        }

        /// <summary>
        /// Calls every handler with the entity and its stored set while holding the entity's lock,
        /// the same lock the manager takes while changing that entity's entries. The delegate is
        /// copied to a local first, so a concurrent removal cannot make the null check and the call
        /// see different values.
        /// </summary>
        public void NotifyListeners() {
            lock (Entity) {
                EntityDisabilityUpdateHandler listeners = m;
                if (listeners != null) {
                    listeners(Entity, DisabledMethods);
                }
            }
        }

        public bool HasListeners() {
            return m != null;
        }

        public ManagedEntity Entity;
        /// <summary>
        /// SetupMethodPermissions replaces this whole and ProcessMethodDisabilityChange edits it in
        /// place; this instance is what handlers and MethodsDisabledOnEntity receive.
        /// </summary>
        public MethodNameSet DisabledMethods;

        EntityDisabilityUpdateHandler m;
    }

    /// <summary>
    /// Initialize must run before any handler or query method, since the filters, the events, the
    /// worker thread and mAuthMgr are all set up there.
    /// </summary>
    internal class PermissionsManagerImpl: PermissionsManager {
        /// <summary>
        /// The two event handles are stored in mUpdateProcessingThreadEvents before the worker
        /// starts, because WaitAny needs every slot filled. The filters are created after the
        /// worker is already running, and what they deliver is queued for its next wake.
        /// </summary>
        internal void Initialize(ServiceInstance si,
                                 ServiceInstanceContent siContent,
                                 IClient viClient) {
            {
                mAuthMgr = siContent.AuthorizationManager;

                // On application exit OnAppExit signals the worker to leave its loop.
                viClient.ApplicationExiting +=
                    new SignalRecipient(OnAppExit);

                Diagnostics.Assert(viClient != null,
                                   "client should be non-null");

                mVIClient = viClient;
            }

            mNewUpdateEvent = new AutoResetEvent(false);
            mUpdateProcessingThreadEvents[NewUpdateEventIndex]
                = mNewUpdateEvent;

            mThreadExitEvent = new ManualResetEvent(false);
            mUpdateProcessingThreadEvents[ThreadExitEventIndex] =
                mThreadExitEvent;

            mUpdateProcessingThread = new Thread(ProcessPendingUpdates);
            mUpdateProcessingThread.Priority = ThreadPriority.BelowNormal;
            mUpdateProcessingThread.Start();

            Log.Trace("Retrieving Permissions data", Log.TraceType.QuickInfo |
                      Log.TraceType.Profiling);

            {
                CreateAuthorizationMgrFilter(si, mAuthMgr);

                // Emptied just before the entity filter that refills it is created.
                mEntityPrivileges.Clear();
                CreateEntityFilter(si, siContent.RootFolder);
            }
        }

        /// <summary>
        /// The manual-reset exit event stays signalled, so the worker's next WaitAny returns
        /// ThreadExitEventIndex and its loop ends. If a new-update signal is pending as well,
        /// WaitAny reports the lower index 0 first, so that batch is still processed before the
        /// loop ends.
        /// </summary>
        private void OnAppExit() {
            // signal app exit to the the native-info-filling thread.

            mThreadExitEvent.Set();
        }

        /// <summary>
        /// Registers a handler for one privilege on one entity, keyed by the entity and the
        /// privilege's string value. Once the first entity batch has been applied, the handler is
        /// also called at once with the current state, granted when RoleCount is non-zero. Before
        /// that, only later notifications reach it.
        /// </summary>
        public void AddHandler(ManagedEntity entity, PrivilegeId id,
                               PrivilegeUpdateHandler handler) {
            Diagnostics.Assert(handler != null,
                               "no use registering a null handler");

            ManagedEntityPrivilege key;
            key.Entity = entity;
            key.PrivId = id.Value;

            PrivilegeUpdateInfo info;

            lock (entity) {
                // The entry may be created here with RoleCount 0 before any server data exists.
                // SetupEntityPrivileges keeps the entries of the entity when role data arrives and
                // recounts them, so listeners added this early are kept.
                info = mEntityPrivileges[key];
                if (info == null) {
                    info = new PrivilegeUpdateInfo(entity, id.Value);
                    info.PrivId = id;
                    mEntityPrivileges[key] = info;
                }

                info.Listeners += handler;

                if (mEntityLookupReady) {
                    handler(entity, id, info.RoleCount != 0);
                }
            }
        }

        /// <summary>
        /// Only detaches the handler. The entry stays in mEntityPrivileges, so its role count keeps
        /// being maintained. Nothing happens if the pair was never registered.
        /// </summary>
        public void RemoveHandler(ManagedEntity entity, PrivilegeId id,
                                  PrivilegeUpdateHandler handler) {
            ManagedEntityPrivilege key;
            key.Entity = entity;
            key.PrivId = id.Value;

            PrivilegeUpdateInfo info;

            lock (entity) {
                info = mEntityPrivileges[key];
                if (info != null) {
                    info.Listeners -= handler;
                }
            }
        }

        /// <summary>
        /// Answers from the cache when the entity's marker entry (PrivId null, written by
        /// SetupEntityPrivileges) exists. Otherwise it loads the role map if needed, fetches the
        /// entity's effective role ids, seeds the cache for later calls and checks whether any of
        /// those roles lists the privilege. If loading or fetching throws, the exception is logged
        /// and the privilege is reported as granted.
        /// </summary>
        public bool IsPrivilegeGrantedOnEntity(ManagedEntity entity,
                                               PrivilegeId id) {
            ManagedEntityPrivilege key;

            lock (entity) {
                key.Entity = entity;
                // A null PrivId selects the per-entity marker, whose presence means this entity's
                // role data is already in the table.
                key.PrivId = null;

                PrivilegeUpdateInfo info = mEntityPrivileges[key];
                if (info != null) {
                    key.PrivId = id.Value;
                    info = mEntityPrivileges[key];
                    // A missing entry means no effective role grants the privilege.
                    return info != null && info.RoleCount != 0;
                }
            }

            IntArray roleIds;
            try {
                RetrieveRolesIfNecessary();

                roleIds = entity.GetEffectiveRole();

                lock (entity) {
                    // Seeding writes the marker, so the next call for this entity takes the cached
                    // path.
                    SetupEntityPrivileges(entity, roleIds);
                }
            } catch (Exception sysExc) {
                Log.Trace(sysExc);
                return true;
            }

            // Example: for roles 1 and 2, where only role 2's privilege list holds the requested
            // value, the scan returns true at that match; an empty roleIds array returns false.
            lock (mRoleForId.SyncRoot) {
                foreach (int roleId in roleIds) {
                    foreach (string name in mRoleForId[roleId].Privilege) {
                        if (name == id.Value) {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Loads the role list from the authorization manager only while mRoleLookupReady is false.
        /// Holding the role map's lock keeps the worker's SetupRolesMap from running at the same
        /// time and stops two callers from both loading it.
        /// </summary>
        private void RetrieveRolesIfNecessary() {
            lock (mRoleForId.SyncRoot) {
                if (!mRoleLookupReady) {
                    AuthorizationManager.RoleArray roles =
                        mAuthMgr.GetRoleList();

                    SetupRolesMap(roles);
                }
            }
        }

        /// <summary>
        /// Makes sure roles are loaded, then returns the same map object the worker keeps
        /// rebuilding, not a copy.
        /// </summary>
        public Int2RoleIMap RoleById {
            get {
                RetrieveRolesIfNecessary();
                return mRoleForId;
            }
        }

        /// <summary>
        /// Follows the privilege overload, but is keyed by entity and method name, and the
        /// immediate call passes the entry's Enabled flag.
        /// </summary>
        public void AddHandler(ManagedEntity entity, MethodName method,
                               MethodInvocabilityUpdateHandler handler) {
            Diagnostics.Assert(handler != null,
                               "no use registering a null handler");

            ManagedEntityMethod key;
            key.Entity = entity;
            key.Method = method;

            MethodInvocabilityUpdateInfo info;

            lock (entity) {
                info = mEntityMethodPerms[key];
                if (info == null) {
                    // Later updates only adjust per-method entries that already exist, so
                    // registering here is what makes the worker track this method's Enabled flag.
                    info = new MethodInvocabilityUpdateInfo();
                    info.Entity = entity;
                    info.Method = method;
                    mEntityMethodPerms[key] = info;
                }

                info.Listeners += handler;

                if (mEntityLookupReady) {
                    handler(entity, method, info.Enabled);
                }
            }
        }

        /// <summary>
        /// Detaches the handler and drops the entry only once it has no handlers and is enabled. A
        /// disabled entry without handlers is kept, so IsMethodEnabledOnEntity keeps answering
        /// false from it.
        /// </summary>
        public void RemoveHandler(ManagedEntity entity, MethodName method,
                                  MethodInvocabilityUpdateHandler handler) {
            ManagedEntityMethod key;
            key.Entity = entity;
            key.Method = method;

            MethodInvocabilityUpdateInfo info;

            lock (entity) {
                info = mEntityMethodPerms[key];
                if (info == null) {
                    return;
                }

                info.Listeners -= handler;
                if (!info.HasListeners() && info.Enabled) {
                    mEntityMethodPerms.Remove(key);
                }
            }
        }

        /// <summary>
        /// Before the first entity batch is applied, every call asks the entity for its disabled
        /// methods and caches nothing. If that throws, the method counts as enabled, which matches
        /// the empty-array fallback in MethodsDisabledOnEntity.
        /// </summary>
        public bool IsMethodEnabledOnEntity(ManagedEntity entity,
                                            MethodName method) {
            ManagedEntityMethod key;
            key.Entity = entity;
            key.Method = method;

            MethodInvocabilityUpdateInfo info;

            // After the first entity update, the cache is used. A missing per-method entry falls
            // back to the entity's cached disabled set.
            lock (entity) {
                if (mEntityLookupReady) {
                    info = mEntityMethodPerms[key];
                    if (info != null) {
                        return info.Enabled;
                    }
                    EntityDisabilityUpdateInfo eduInfo = mDisabledMethods[entity];
                    return eduInfo == null || eduInfo.DisabledMethods == null ||
                           !eduInfo.DisabledMethods.Contains(method);
                }
            }

            MethodNameArray disabledMethods;
            try {
                disabledMethods = entity.GetDisabledMethod();
            } catch (Exception sysExc) {
                Log.Trace(sysExc);
                return true;
            }

            // Example: with disabled methods [A, B], asking for B returns false and asking for C
            // returns true.
            foreach (MethodName disabledMethod in disabledMethods) {
                if (method == disabledMethod) {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Registers a handler for changes to an entity's whole disabled-method set. A new entry
        /// starts with an empty set rather than null, and SetupMethodPermissions later replaces it.
        /// After the first entity batch, the handler is also called at once with the current set.
        /// </summary>
        public void AddHandler(ManagedEntity entity,
                               EntityDisabilityUpdateHandler handler) {
            Diagnostics.Assert(handler != null,
                               "no use registering a null handler");

            EntityDisabilityUpdateInfo eduInfo;
            lock (entity) {
                eduInfo = mDisabledMethods[entity];
                if (eduInfo == null) {
                    eduInfo = new EntityDisabilityUpdateInfo();
                    eduInfo.Entity = entity;
                    mDisabledMethods[entity] = eduInfo;
                    eduInfo.DisabledMethods = CreateMethodNameSet(0);
                }

                eduInfo.Listeners += handler;

                if (eduInfo.DisabledMethods != null && mEntityLookupReady) {
                    handler(entity, eduInfo.DisabledMethods);
                }
            }
        }

        /// <summary>
        /// Only detaches the handler; the entry and its set stay until the entity leaves.
        /// </summary>
        public void RemoveHandler(ManagedEntity entity,
                                  EntityDisabilityUpdateHandler handler) {
            EntityDisabilityUpdateInfo eduInfo;
            lock (entity) {
                eduInfo = mDisabledMethods[entity];

                if (eduInfo == null) {
                    return;
                }

                eduInfo.Listeners -= handler;
            }
        }

        /// <summary>
        /// Returns the set stored in the entity's entry, which later updates edit in place, not a
        /// copy. Before the first entity batch, it fetches the disabled methods itself and runs
        /// SetupMethodPermissions under the entity lock. That also queues notifications, which
        /// NotifyClient sends on its next run.
        /// </summary>
        public MethodNameISet MethodsDisabledOnEntity(ManagedEntity entity) {
            lock (entity) {
                if (!mEntityLookupReady) {
                    MethodNameArray disabledMethods;
                    try {
                        disabledMethods = entity.GetDisabledMethod();
                    } catch (Exception sysExc) {
                        Log.Trace(sysExc);

                        // keep the following assumption in sync with the
                        // corresponding check in IsMethodEnabledOnEntity().

                        disabledMethods = new MethodNameArray();
                                // can not feed in null here.
                    }

                    SetupMethodPermissions(entity, disabledMethods);
                }

                EntityDisabilityUpdateInfo eduInfo = mDisabledMethods[entity];

                // Reached once the cache is ready when the entity has no entry, for instance after
                // RemoveEntity dropped it. An empty set is returned instead of null.
                if (eduInfo == null) {
                    Log.Trace("Disabled methods being queried on " +
                              entity.Suid +
                              " which seems to have been removed by now",
                              "PermissionsManager");
                    return CreateMethodNameSet(0);
                }

                return eduInfo.DisabledMethods;
            }
        }

        /// <summary>
        /// Worker loop. Role updates are applied before entity updates because entity processing
        /// looks roles up by id. After each wake, NotifyClient is handed to
        /// mVIClient.InvokeOnClientThread, so the handlers are not called from this loop.
        /// </summary>
        private void ProcessPendingUpdates() {
            while (WaitHandle.WaitAny(mUpdateProcessingThreadEvents) !=
                   ThreadExitEventIndex) {
                ProcessPendingRoleUpdatesIfAny();
                ProcessPendingEntityUpdatesIfAny();

                mVIClient.InvokeOnClientThread(new SignalRecipient(NotifyClient),
                                               new object[0]);
            }
        }

        /// <summary>
        /// Dequeues one update at a time under the queue lock and applies it outside the lock, so
        /// callbacks can keep enqueuing while an update is being processed.
        /// </summary>
        private void ProcessPendingRoleUpdatesIfAny() {
            while (true) {
                FilterUpdate upd;
                lock (mPendingRoleUpdates.SyncRoot) {
                    if (mPendingRoleUpdates.Count == 0) {
                        break;
                    }
                    upd = mPendingRoleUpdates.Dequeue();
                }

                ProcessRoleUpdates(upd);
            }
        }

        /// <summary>
        /// Callback for the role-list filter. Only the first FilterUpdate of the array is queued,
        /// and the worker is signalled after the enqueue, so on waking it finds the item.
        /// </summary>
        private void OnRoleUpdates(FilterUpdateArray fUpdates) {
            if (fUpdates.Count == 0) {
                return;
            }

            FilterUpdate fUpdate = fUpdates[0];

            lock (mPendingRoleUpdates.SyncRoot) {
                mPendingRoleUpdates.Enqueue(fUpdate);
                mNewUpdateEvent.Set();
            }
        }

        /// <summary>
        /// Leaves entity updates queued until the role map has been loaded, since
        /// SetupEntityPrivileges and ProcessRoleEffectivenessChange look roles up by id. They are
        /// applied on a later wake, such as the one a role update triggers.
        /// </summary>
        private void ProcessPendingEntityUpdatesIfAny() {
            if (!mRoleLookupReady) {
                return;
            }

            while (true) {
                FilterUpdate upd;
                lock (mPendingEntityUpdates.SyncRoot) {
                    if (mPendingEntityUpdates.Count == 0) {
                        break;
                    }
                    upd = mPendingEntityUpdates.Dequeue();
                }

                ProcessEntityUpdates(upd);
            }
        }

        /// <summary>
        /// Mirrors OnRoleUpdates for the entity filter.
        /// </summary>
        private void OnEntityUpdates(FilterUpdateArray fUpdates) {
            if (fUpdates.Count == 0) {
                return;
            }

            FilterUpdate fUpdate = fUpdates[0];

            lock (mPendingEntityUpdates.SyncRoot) {
                mPendingEntityUpdates.Enqueue(fUpdate);
                mNewUpdateEvent.Set();
            }
        }

        /// <summary>
        /// Each modified set is copied and cleared under its lock, then handlers are called outside
        /// it, so the worker can record new changes meanwhile; a change recorded after the copy
        /// waits for the next run. A method key with a null Method stands for the entity's whole
        /// disabled set and notifies entity-disability handlers. Any other key notifies that one
        /// method's handlers.
        /// </summary>
        private void NotifyClient() {
            PrivilegeUpdateInfo[] privInfos;
            ManagedEntityMethod[] methPermInfos;

            lock (mModifiedPrivs.SyncRoot) {
                privInfos = mModifiedPrivs.ToArray();
                mModifiedPrivs.Clear();
            }
            foreach (PrivilegeUpdateInfo privInfo in privInfos) {
                // RoleCount counts the effective roles that grant the privilege, so it should lie
                // between zero and the number of known roles. A negative count, left by a removal
                // with no matching earlier grant, is reset to zero, so handlers see not granted.
                Diagnostics.Assert(privInfo.RoleCount >= 0 &&
                                   privInfo.RoleCount <= mRoleForId.Count,
                                   "privilege algebra went wrong for " +
                                   privInfo.Entity.Suid +
                                   " -- priv = " +
                                   privInfo.PrivIdText +
                                   ", -- #roles = " +
                                   privInfo.RoleCount +
                                   ", #total-roles = " +
                                   mRoleForId.Count);
                if (privInfo.RoleCount < 0) {
                    privInfo.RoleCount = 0;
                }
                privInfo.NotifyListeners();
            }

            lock (mModifiedMethodPerms.SyncRoot) {
                methPermInfos = mModifiedMethodPerms.ToArray();
                mModifiedMethodPerms.Clear();
            }

            foreach (ManagedEntityMethod methPermInfo in methPermInfos) {
                if (methPermInfo.Method == null) {
                    EntityDisabilityUpdateInfo eduInfo =
                        mDisabledMethods[methPermInfo.Entity];
                    eduInfo.NotifyListeners();
                } else {
                    MethodInvocabilityUpdateInfo invocInfo =
                        mEntityMethodPerms[methPermInfo];
                    invocInfo.NotifyListeners();
                }
            }
        }

        /// <summary>
        /// Applies one batch from the entity filter, holding each object's lock while its changes
        /// are applied. A whole effectiveRole or disabledMethod value rebuilds that entity's state,
        /// while a change below either path adjusts it by one role or one method; other paths are
        /// ignored. An object that leaves has its cached state removed before its changes are read.
        /// </summary>
        private void ProcessEntityUpdates(FilterUpdate filterUpdate) {
            ObjectUpdateArray objUpdates = filterUpdate.ObjectSet;

            foreach (ObjectUpdate objUpd in objUpdates) {
                lock (objUpd.Obj) {
                    if (objUpd.Kind_ == ObjectUpdate.Kind.Leave) {
                        RemoveEntity((ManagedEntity) objUpd.Obj);
                    }

                    foreach (Change change in objUpd.ChangeSet) {
                        if (change.Name == MetaTypes.Vmomi.ManagedEntity.
                                            PropertyPath.EffectiveRole) {
                            SetupEntityPrivileges(objUpd.Obj as
                                                      ManagedEntity,
                                                  change.Val as
                                                      IntArray);
                        } else {
                            if (change.Name.IsSubPropertyOf(MetaTypes.Vmomi.
                                                                ManagedEntity.
                                                                PropertyPath.
                                                                    EffectiveRole)) {
                                ProcessRoleEffectivenessChange(objUpd.Obj as
                                                                   ManagedEntity,
                                                               change);
                            } else {
                                if (change.Name == MetaTypes.Vmomi.
                                                      ManagedEntity.PropertyPath.
                                                      DisabledMethod) {
                                    SetupMethodPermissions(objUpd.Obj as
                                                               ManagedEntity,
                                                           change.Val as
                                                               MethodNameArray);
                                } else if (change.Name.
                                               IsSubPropertyOf(MetaTypes.Vmomi.
                                                                   ManagedEntity.
                                                                   PropertyPath.
                                                                       DisabledMethod)) {
                                    ProcessMethodDisabilityChange(objUpd.Obj
                                                                      as
                                                                      ManagedEntity,
                                                                  change);
                                }
                            }
                        }
                    }
                }
            }

            // The first applied batch switches method queries and new handlers over to the cache.
            if (!mEntityLookupReady) {
                Log.Trace("Permissions data retrieved and processed",
                          Log.TraceType.QuickInfo | Log.TraceType.Profiling);
                mEntityLookupReady = true;
            }
        }

        /// <summary>
        /// Rebuilds the whole role map from every roleList change in the batch, under the map's
        /// lock, so readers that take that lock never see it half filled.
        /// </summary>
        private void ProcessRoleUpdates(FilterUpdate filterUpdate) {
            ObjectUpdateArray objUpdates = filterUpdate.ObjectSet;

            foreach (ObjectUpdate objUpd in objUpdates) {
                foreach (Change change in objUpd.ChangeSet) {
                    if (change.Name == MetaTypes.Vmomi.AuthorizationManager.
                                          PropertyPath.RoleList) {
                        lock (mRoleForId.SyncRoot) {
                            SetupRolesMap(change.Val as
                                              AuthorizationManager.RoleArray);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Callers must hold mRoleForId.SyncRoot. Clears and refills the map from the array, keyed
        /// by RoleId, then marks roles as loaded, which also unblocks queued entity updates. An
        /// empty array leaves an empty map that still counts as loaded.
        /// </summary>
        private void SetupRolesMap(AuthorizationManager.RoleArray roles) {
            mRoleForId.Clear();
            foreach (AuthorizationManager.Role role in roles) {
                mRoleForId.SetRoleForId(role.RoleId, role);
            }

            mRoleLookupReady = true;
        }

        /// <summary>
        /// Recomputes one entity's privilege counts from its full list of effective role ids; the
        /// caller holds the entity lock. Each RoleCount ends as the number of listed roles whose
        /// privilege list names that privilege. Example: role 1 with [X, Y] and role 2 with [Y]
        /// give X a count of 1 and Y a count of 2, and both read as granted. Every touched entry is
        /// added to mModifiedPrivs, so NotifyClient reports it.
        /// </summary>
        private void SetupEntityPrivileges(ManagedEntity entity,
                                           IntArray effectiveRoles) {
            ManagedEntityPrivilege key;
            key.Entity = entity;

            // reset the old set first..

            key.PrivId = null;
            if (mEntityPrivileges.Contains(key)) {
                // Every entry for the entity is reset, so counts start from zero. Registered
                // listeners on those entries are kept.
                ArrayList privKeys = new ArrayList(mEntityPrivileges.Keys);
                foreach (ManagedEntityPrivilege privKey in privKeys) {
                    if (privKey.Entity == entity && privKey.PrivId != null) {
                        PrivilegeUpdateInfo oldInfo = mEntityPrivileges[privKey];
                        oldInfo.RoleCount = 0;
                        mModifiedPrivs.Add(oldInfo);
                    }
                }
            }
            // The marker is written on every call; IsPrivilegeGrantedOnEntity takes its presence
            // to mean this entity's counts are filled in.
            mEntityPrivileges[key] = new PrivilegeUpdateInfo(entity, null);

            // setup the new one

            foreach (int roleId in effectiveRoles) {
                foreach (string privId in mRoleForId[roleId].Privilege) {
                    key.PrivId = privId;

                    PrivilegeUpdateInfo privInfo =
                        mEntityPrivileges[key];
                    if (privInfo == null) {
                        privInfo = new PrivilegeUpdateInfo(entity,
                                                           privId);
                        mEntityPrivileges[key] = privInfo;
                    }

                    privInfo.RoleCount += 1;
                    mModifiedPrivs.Add(privInfo);
                }
            }
        }

        /// <summary>
        /// Applies one added or removed role id, carried in change.Val, to the entity's counts.
        /// Assign adds one to each privilege the role lists, and any other op subtracts one.
        /// Example: Y at 2 from roles 1 and 2; removing role 2 leaves Y at 1, still granted, and
        /// removing role 1 as well brings it to 0.
        /// </summary>
        private void ProcessRoleEffectivenessChange(ManagedEntity entity,
                                                    Change change) {
            Diagnostics.Assert(change.Op_ == Change.Op.Assign ||
                                   change.Op_ == Change.Op.Remove ||
                                       change.Op_ == Change.Op.IndirectRemove,
                               "effectiveRole elements assumed to " +
                                   "get either added or removed");

            int addRemOp = change.Op_ == Change.Op.Assign ? 1 : -1;

            ManagedEntityPrivilege key;
            key.Entity = entity;

            PrivilegeUpdateInfo privInfo;
            foreach (string privId in mRoleForId[ (int) change.Val].
                                          Privilege) {
                key.PrivId = privId;
                privInfo = mEntityPrivileges[key];

                if (privInfo == null) {
                    privInfo = new PrivilegeUpdateInfo(entity, privId);
                    mEntityPrivileges[key] = privInfo;
                }
                privInfo.RoleCount += addRemOp;
                mModifiedPrivs.Add(privInfo);
            }
        }

        /// <summary>
        /// Rebuilds one entity's disabled-method state from its full disabledMethod list; the
        /// caller holds the entity lock. Example: with old list [A], new list [B] and entries for A
        /// and B, A ends enabled and B disabled, and both keys are queued. The null-method key is
        /// queued on every call, so entity-disability handlers hear about the new set.
        /// </summary>
        private void SetupMethodPermissions(ManagedEntity entity,
                                            MethodNameArray disabledMethods) {
            ManagedEntityMethod key;
            key.Entity = entity;
            key.Method = null;

            EntityDisabilityUpdateInfo eduInfo = mDisabledMethods[entity];
            if (eduInfo == null) {
                eduInfo = new EntityDisabilityUpdateInfo();
                eduInfo.Entity = entity;
                mDisabledMethods[entity] = eduInfo;
            }

            // The set is replaced rather than edited. Methods that were disabled before and are
            // now enabled get Enabled true on their per-method entries.
            ArrayList methKeys = new ArrayList(mEntityMethodPerms.Keys);
            foreach (ManagedEntityMethod methKey in methKeys) {
                if (methKey.Entity == entity) {
                    MethodInvocabilityUpdateInfo oldInfo = mEntityMethodPerms[methKey];
                    if (!oldInfo.Enabled) {
                        oldInfo.Enabled = true;
                        mModifiedMethodPerms.Add(methKey);
                    }
                }
            }
            // A new set is assigned and then filled, so a set handed out earlier keeps its old
            // contents.
            MethodNameSet disabledMethodsSet =
                CreateMethodNameSet(disabledMethods.Count);
            eduInfo.DisabledMethods = disabledMethodsSet;
            mModifiedMethodPerms.Add(key);

            // now, setup invocation-permissions for method-names for which
            // listeners are interested in being notified.

            foreach (MethodName method in disabledMethods) {
                key.Method = method;

                MethodInvocabilityUpdateInfo invocInfo =
                    mEntityMethodPerms[key];
                if (invocInfo != null) {
                    invocInfo.Enabled = false;
                    mModifiedMethodPerms.Add(key);
                }

                disabledMethodsSet.Add(method);
            }
        }

        private static MethodNameSet CreateMethodNameSet(int capacity) {
            return new MethodNameSet(capacity, true);
        }

        /// <summary>
        /// Applies one element change of disabledMethod. The method in change.Val is added to or
        /// removed from the entity's stored set, and its per-method entry, if any, gets Enabled set
        /// to the opposite of isAdd. It expects the entity's entry to exist already, as created by
        /// SetupMethodPermissions or AddHandler. The null-method key is queued first, so
        /// entity-disability handlers are told in every case.
        /// </summary>
        private void ProcessMethodDisabilityChange(ManagedEntity entity,
                                                   Change change) {
            Diagnostics.Assert(change.Op_ == Change.Op.Assign ||
                                   change.Op_ == Change.Op.Remove ||
                                       change.Op_ == Change.Op.IndirectRemove,
                               "disabledMethod elements assumed to get " +
                                   "either added or removed");

            MethodName method = change.Val as MethodName;

            ManagedEntityMethod key;
            key.Entity = entity;
            key.Method = null;
            mModifiedMethodPerms.Add(key);

            // Assign and Add both add the method. Any other change takes the Remove branch.
            bool isAdd = change.Op_ == Change.Op.Assign || change.Op_ == Change.Op.Add;
            if (isAdd) {
                mDisabledMethods[entity].DisabledMethods.Add(method);
            } else {
                mDisabledMethods[entity].DisabledMethods.Remove(method);
            }

            key.Method = method;

            MethodInvocabilityUpdateInfo invocInfo = mEntityMethodPerms[key];
            if (invocInfo != null) {
                invocInfo.Enabled = !isAdd;
                mModifiedMethodPerms.Add(key);
            }
        }

        /// <summary>
        /// Drops every cached entry of an entity that left the filter's view, together with the
        /// handlers registered on those entries.
        /// </summary>
        private void RemoveEntity(ManagedEntity entity) {
            RemovePrivilegeInfoFor(entity);
            RemoveMethodDisabilityInfoFor(entity);
        }

        /// <summary>
        /// Keys are copied into an ArrayList first, so entries can be removed while looping.
        /// </summary>
        private void RemoveMethodDisabilityInfoFor(ManagedEntity entity) {
            ArrayList methPermInfos =
                new ArrayList(mEntityMethodPerms.Keys);

            foreach (ManagedEntityMethod methPermInfo in methPermInfos) {
                if (methPermInfo.Entity == entity) {
                    mEntityMethodPerms.Remove(methPermInfo);
                }
            }

            mDisabledMethods.Remove(entity);
        }

        /// <summary>
        /// Removes every privilege entry of the entity, including its null-PrivId marker, so a
        /// later IsPrivilegeGrantedOnEntity goes back to a direct call.
        /// </summary>
        private void RemovePrivilegeInfoFor(ManagedEntity entity) {
            ArrayList privInfos = new ArrayList(mEntityPrivileges.Keys);

            foreach (ManagedEntityPrivilege privInfo in privInfos) {
                if (privInfo.Entity == entity) {
                    mEntityPrivileges.Remove(privInfo);
                }
            }

            ManagedEntityPrivilege privInfo2;
            privInfo2.Entity = entity;
            privInfo2.PrivId = null;
            mEntityPrivileges.Remove(privInfo2);
        }

        /// <summary>
        /// Subscribes OnEntityUpdates to effectiveRole and disabledMethod of the managed entities
        /// that the Utils retriever reaches from the root folder. The callback only queues; the
        /// worker applies the changes.
        /// </summary>
        private void CreateEntityFilter(ServiceInstance si,
                                        Folder rootFolder) {
            UpdatesManager updatesMgr = Vmomi.Directory.Instance.
                                            UpdatesManager;

            FilterSpec filterSpec = FilterSpec.NewInstance();

            ObjectSpec moRetriever = Utils.CreateManagedEntityRetriever
                                         (rootFolder);
            filterSpec.ObjectSet.Append(moRetriever);

            PropertySpec propSpec = PropertySpec.NewInstance();
            propSpec.Type = typeof (ManagedEntity);

            propSpec.PathSet.Append(MetaTypes.Vmomi.ManagedEntity.PropertyPath.
                                        EffectiveRole);
            propSpec.PathSet.Append(MetaTypes.Vmomi.ManagedEntity.PropertyPath.
                                        DisabledMethod);

            filterSpec.PropSet.Append(propSpec);

            updatesMgr.CreateFilter(null, si, filterSpec, true,
                                    OnEntityUpdates);
        }

        /// <summary>
        /// Subscribes OnRoleUpdates to the roleList property of the authorization manager alone, so
        /// role batches carry that one object.
        /// </summary>
        private void CreateAuthorizationMgrFilter(ServiceInstance si,
                                                  AuthorizationManager
                                                      authMgr) {
            UpdatesManager updatesMgr = Vmomi.Directory.Instance.
                                            UpdatesManager;

            FilterSpec filterSpec = FilterSpec.NewInstance();
            ObjectSpec objSpec = ObjectSpec.NewInstance();
            PropertySpec propSpec = PropertySpec.NewInstance();

            filterSpec = FilterSpec.NewInstance();
            objSpec = ObjectSpec.NewInstance();
            objSpec.Obj = authMgr;
            filterSpec.ObjectSet.Append(objSpec);

            propSpec = PropertySpec.NewInstance();
            propSpec.Type = typeof (AuthorizationManager);
            propSpec.PathSet.Append(MetaTypes.Vmomi.AuthorizationManager.
                                        PropertyPath.RoleList);
            filterSpec.PropSet.Append(propSpec);

            updatesMgr.CreateFilter(null, si, filterSpec, false,
                                    OnRoleUpdates);
        }

        private AuthorizationManager mAuthMgr;
        /// <summary>
        /// Auto-reset, so one wake can stand for several updates queued before the worker ran,
        /// which is why each pass drains both queues.
        /// </summary>
        private AutoResetEvent mNewUpdateEvent;
        private ManualResetEvent mThreadExitEvent;
        private Thread mUpdateProcessingThread;
        private IClient mVIClient;

        /// <summary>
        /// Slots in mUpdateProcessingThreadEvents; WaitAny returns one of them, and the loop ends
        /// on the exit slot.
        /// </summary>
        private static readonly int NewUpdateEventIndex = 0;
        private static readonly int ThreadExitEventIndex =
            NewUpdateEventIndex + 1;

        // ------ shared with native-info filling thread..

        Int2AuthorizationManagerRole mRoleForId =
            new Int2AuthorizationManagerRole(16, true);
        /// <summary>
        /// Keyed by entity plus privilege string, with one extra null-privilege marker per entity
        /// once its roles are loaded. Each value holds the role count and the handlers.
        /// </summary>
        ManagedEntityPrivilege2PrivilegeUpdateInfo mEntityPrivileges =
            new ManagedEntityPrivilege2PrivilegeUpdateInfo(true);
        ManagedEntityMethod2MethodInvocabilityUpdateInfo mEntityMethodPerms =
            new ManagedEntityMethod2MethodInvocabilityUpdateInfo(true);
        ManagedEntity2EntityDisabilityUpdateInfo mDisabledMethods =
            new ManagedEntity2EntityDisabilityUpdateInfo(true);
        /// <summary>
        /// Privilege entries changed by the worker and not yet reported; NotifyClient drains it.
        /// </summary>
        PrivilegeUpdateInfoSet mModifiedPrivs =
            new PrivilegeUpdateInfoSet(true);
        /// <summary>
        /// Keys of changed method entries, where a null Method stands for the entity's whole
        /// disabled set.
        /// </summary>
        ManagedEntityMethodSet mModifiedMethodPerms =
            new ManagedEntityMethodSet(true);
        FilterUpdateQueue mPendingEntityUpdates =
            new FilterUpdateQueue(1); // assumed to *not* increase endlessly..
        FilterUpdateQueue mPendingRoleUpdates = new FilterUpdateQueue();
        /// <summary>
        /// Each flag goes from false to true once and is never reset: mRoleLookupReady when a role
        /// map is first built, mEntityLookupReady after the first entity batch.
        /// </summary>
        bool mEntityLookupReady = false, mRoleLookupReady = false;
        private WaitHandle[] mUpdateProcessingThreadEvents =
            new WaitHandle[ThreadExitEventIndex + 1];
    }
}
