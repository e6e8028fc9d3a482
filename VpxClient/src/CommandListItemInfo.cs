/*
 * Holds a MethodName together with a list of PrivilegeId values and a public Entity object
 * reference. TemplateItemInfo adds no members of its own and only forwards both constructors to
 * the base class.
 */
using System.Windows.Forms;
using System.Collections;

using EvteTo.CustomControls;

using VmomiSupport;
using VirtualInfrastructure;
using Vmomi.Core;
using Vmomi.Scheduler;

using VpxClient;
using VpxClient.Common;
using VpxClient.Common.Util;

namespace VpxClient
{
    public class CommandListItemInfo
    {
        private MethodName mMethod;
        private ArrayList mPrivIds;
        public ManagedObject Entity;

        /// <summary>
        /// Wraps the single privilege in a new list, so Privilege returns a one-element ArrayList
        /// for items built this way.
        /// </summary>
        public CommandListItemInfo(MethodName m, PrivilegeId p) {
            this.mMethod = m;
            this.mPrivIds = new ArrayList();
            this.mPrivIds.Add(p);
        }
        /// <summary>
        /// Keeps a reference to the caller's list rather than a copy, so later changes to that list
        /// show through Privilege.
        /// </summary>
        public CommandListItemInfo(MethodName m, ArrayList privs) {
            this.mMethod = m;
            this.mPrivIds = privs;
        }
        public MethodName Method {
            get {
                return this.mMethod;
            }
        }
        public ArrayList Privilege {
            get {
                return this.mPrivIds;
            }
        }
    }

    class TemplateItemInfo : CommandListItemInfo  {

        public TemplateItemInfo(MethodName m, PrivilegeId p) : base (m, p) {}

        public TemplateItemInfo(MethodName m, ArrayList privs) : base(m, privs) {}
    }
}
