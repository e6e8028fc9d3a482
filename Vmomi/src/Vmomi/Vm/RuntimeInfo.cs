/*
 * Holds the runtime state of one machine in a DynamicData object whose properties have only
 * getters, each tied to its server name by FilteredAs. Fields marked Optional use a null reference
 * or a null nullable wrapper to mean "not reported". Required fields hold fixed defaults until
 * they are filled. RuntimeInfoArray adds typed indexing, appending and removal over ArrayObject.
 */
using System;
using System.ComponentModel;
using VirtualInfrastructure;

namespace Vmomi.Vm {
    /// <summary>
    /// Read-only snapshot of a machine's live state as reported by the server; no setters, so
    /// values come only from deserialization.
    /// </summary>
    public class RuntimeInfo : DynamicData {
        /// <summary>
        /// Builds the object through DataObject.New by type rather than through a constructor. The
        /// cast relies on that call returning a RuntimeInfo.
        /// </summary>
        public static RuntimeInfo NewInstance() {
            return (RuntimeInfo)DataObject.New(typeof(RuntimeInfo));
        }

        // Properties

        [FilteredAs("host")]
        [Optional]
        public HostSystem Host {
            get {
                return mHost;
            }
        }
        /// <summary>
        /// ConnectionState, PowerState, ToolsInstallerMounted and NumMksConnections have no
        /// Optional mark. They are plain values, so they always read as something, even before any
        /// data arrives.
        /// </summary>
        [FilteredAs("connectionState")]
        public VirtualMachine.ConnectionState ConnectionState {
            get {
                return mConnectionState;
            }
        }
        [FilteredAs("powerState")]
        public VirtualMachine.PowerState PowerState {
            get {
                return mPowerState;
            }
        }
        [FilteredAs("toolsInstallerMounted")]
        public Boolean ToolsInstallerMounted {
            get {
                return mToolsInstallerMounted;
            }
        }
        /// <summary>
        /// SuspendTime and BootTime are DateTimeOptional wrappers that stay null when no time was
        /// set, so test them for null before using the value.
        /// </summary>
        [FilteredAs("suspendTime")]
        [Optional]
        public DateTimeOptional SuspendTime {
            get {
                return mSuspendTime;
            }
        }
        [FilteredAs("bootTime")]
        [Optional]
        public DateTimeOptional BootTime {
            get {
                return mBootTime;
            }
        }
        [FilteredAs("suspendInterval")]
        [Optional]
        public LongOptional SuspendInterval {
            get {
                return mSuspendInterval;
            }
        }
        [FilteredAs("question")]
        [Optional]
        public QuestionInfo Question {
            get {
                return mQuestion;
            }
        }
        [FilteredAs("memoryOverhead")]
        [Optional]
        public LongOptional MemoryOverhead {
            get {
                return mMemoryOverhead;
            }
        }
        /// <summary>
        /// MaxCpuUsage and MaxMemoryUsage are IntOptional, so an absent limit reads as a null
        /// wrapper and not as zero.
        /// </summary>
        [FilteredAs("maxCpuUsage")]
        [Optional]
        public IntOptional MaxCpuUsage {
            get {
                return mMaxCpuUsage;
            }
        }
        [FilteredAs("maxMemoryUsage")]
        [Optional]
        public IntOptional MaxMemoryUsage {
            get {
                return mMaxMemoryUsage;
            }
        }
        [FilteredAs("numMksConnections")]
        public Int32 NumMksConnections {
            get {
                return mNumMksConnections;
            }
        }

        // Members

        protected HostSystem mHost = null;
        /// <summary>
        /// These defaults apply only until server data fills the object; they say nothing about a
        /// real machine.
        /// </summary>
        protected VirtualMachine.ConnectionState mConnectionState = VirtualMachine.ConnectionState.Connected;
        protected VirtualMachine.PowerState mPowerState = VirtualMachine.PowerState.PoweredOff;
        protected Boolean mToolsInstallerMounted = false;
        protected DateTimeOptional mSuspendTime = null;
        protected DateTimeOptional mBootTime = null;
        protected LongOptional mSuspendInterval = null;
        protected QuestionInfo mQuestion = null;
        protected LongOptional mMemoryOverhead = null;
        protected IntOptional mMaxCpuUsage = null;
        protected IntOptional mMaxMemoryUsage = null;
        /// <summary>
        /// -1 stands for a count that was never filled in, since a real count can't be negative.
        /// </summary>
        protected Int32 mNumMksConnections = -1;
    }

    /// <summary>
    /// The indexer casts each element back to RuntimeInfo, so an element of another type placed in
    /// the base list throws InvalidCastException when read. The typed Append and Remove only
    /// forward to the base class.
    /// </summary>
    public class RuntimeInfoArray : ArrayObject {
        public new RuntimeInfo this[int index] {
            get {
                return (RuntimeInfo)GetElement(index);
            }
        }

        public void Append(RuntimeInfo item) {
            base.Append(item);
        }
        public void Remove(RuntimeInfo item) {
            base.Remove(item);
        }
    }
}
