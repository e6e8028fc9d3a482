/*
 * Carries settings for a guest tools component: a version number and five flags tied to power-on,
 * resume, guest standby, shutdown and reboot. Every property can be set and is wrapped in
 * IntOptional or BoolOptional, so each one can be left unset. All fields start null, so a new
 * instance specifies none of them.
 */
using System.ComponentModel;
using VirtualInfrastructure;

namespace Vmomi.Vm {
    public class ToolsConfigInfo : DynamicData {
        public static ToolsConfigInfo NewInstance() {
            return (ToolsConfigInfo)DataObject.New(typeof(ToolsConfigInfo));
        }

        // Properties

        [FilteredAs("toolsVersion")]
        [Optional]
        public IntOptional ToolsVersion {
            // Returns the IntOptional wrapper itself, so a missing version comes back as null
            // rather than as a default number such as 0.
            get {
                return mToolsVersion;
            }
            set {
                mToolsVersion = value;
            }
        }
        /// <summary>
        /// BoolOptional lets this flag be null when not given; a plain Boolean could not tell an
        /// unset flag from false.
        /// </summary>
        [FilteredAs("afterPowerOn")]
        [Optional]
        public BoolOptional AfterPowerOn {
            get {
                return mAfterPowerOn;
            }
            set {
                mAfterPowerOn = value;
            }
        }
        [FilteredAs("afterResume")]
        [Optional]
        public BoolOptional AfterResume {
            get {
                return mAfterResume;
            }
            set {
                mAfterResume = value;
            }
        }
        [FilteredAs("beforeGuestStandby")]
        [Optional]
        public BoolOptional BeforeGuestStandby {
            get {
                return mBeforeGuestStandby;
            }
            set {
                mBeforeGuestStandby = value;
            }
        }
        [FilteredAs("beforeGuestShutdown")]
        [Optional]
        public BoolOptional BeforeGuestShutdown {
            get {
                return mBeforeGuestShutdown;
            }
            set {
                mBeforeGuestShutdown = value;
            }
        }
        [FilteredAs("beforeGuestReboot")]
        [Optional]
        public BoolOptional BeforeGuestReboot {
            get {
                return mBeforeGuestReboot;
            }
            set {
                mBeforeGuestReboot = value;
            }
        }

        // Members

        protected IntOptional mToolsVersion = null;
        protected BoolOptional mAfterPowerOn = null;
        protected BoolOptional mAfterResume = null;
        protected BoolOptional mBeforeGuestStandby = null;
        protected BoolOptional mBeforeGuestShutdown = null;
        protected BoolOptional mBeforeGuestReboot = null;
    }

    /// <summary>
    /// Typed list of ToolsConfigInfo; Append and Remove call through base so that they do not bind
    /// to themselves.
    /// </summary>
    public class ToolsConfigInfoArray : ArrayObject {
        public new ToolsConfigInfo this[int index] {
            get {
                return (ToolsConfigInfo)GetElement(index);
            }
        }

        public void Append(ToolsConfigInfo item) {
            base.Append(item);
        }
        public void Remove(ToolsConfigInfo item) {
            base.Remove(item);
        }
    }
}
