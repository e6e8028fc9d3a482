/*
 * Supplies typed property-path builders for option definitions, option types, option values and
 * the option manager, plus MethodName constants naming the manager's operations. A path is rooted
 * through a class's static PropertyPath and grows as each getter appends _Resolver and a fixed
 * segment to _Path. The Array classes append a PropertyContainer.QK segment for one chosen
 * element. OptionManagerArray keys elements by the managed object itself, while the other arrays
 * use the Key of a data object.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Option {
    public class ArrayUpdateSpec : DynamicData
    {
        internal ArrayUpdateSpec(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new ArrayUpdateSpec PropertyPath {
            get {
                return new ArrayUpdateSpec(MirroredType, "");
            }
        }
        
        /// <summary>
        /// The C# name carries a trailing underscore, but the segment written into the path is
        /// operation, without it.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Operation_ {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "operation")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath RemoveKey {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "removeKey")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Option.ArrayUpdateSpec);
    }
    
    /// <summary>
    /// Derives from ElementDescription, so a path rooted here has that type's members as well as
    /// optionType.
    /// </summary>
    public class OptionDef : ElementDescription
    {
        internal OptionDef(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new OptionDef PropertyPath {
            get {
                return new OptionDef(MirroredType, "");
            }
        }
        
        /// <summary>
        /// Always builds the base OptionType, so StringOption's DefaultValue and ValidCharacters
        /// are not reachable through this getter. A path rooted at StringOption.PropertyPath
        /// reaches them.
        /// </summary>
        public OptionType OptionType {
            get {
                return new OptionType(_Provider, (_Path + (_Resolver + "optionType")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Option.OptionDef);
    }
    
    public class OptionDefArray : PropertyContainer
    {
        internal OptionDefArray(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public OptionDef this[global::Vmomi.Option.OptionDef key] {
            get {
                return new OptionDef(_Provider, (_Path + PropertyContainer.QK(key.Key)));
            }
        }
    }
    
    /// <summary>
    /// Derives from PropertyContainer rather than DynamicData and carries MethodName constants
    /// alongside its property paths.
    /// </summary>
    public class OptionManager : PropertyContainer
    {
        internal OptionManager(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        /// <summary>
        /// Each field keeps its string exactly as written. queryView and updateValues start
        /// lowercase, while the two Get names start uppercase.
        /// </summary>
        public static VirtualInfrastructure.MethodName QueryView = new VirtualInfrastructure.MethodName("queryView");
        
        public static VirtualInfrastructure.MethodName UpdateValues = new VirtualInfrastructure.MethodName("updateValues");
        
        public static VirtualInfrastructure.MethodName GetSupportedOption = new VirtualInfrastructure.MethodName("GetSupportedOption");
        
        public static VirtualInfrastructure.MethodName GetSetting = new VirtualInfrastructure.MethodName("GetSetting");
        
        public static new OptionManager PropertyPath {
            get {
                return new OptionManager(MirroredType, "");
            }
        }
        
        /// <summary>
        /// Returns a collection path. A single definition is then chosen through the OptionDefArray
        /// indexer by the Key of a data OptionDef.
        /// </summary>
        public OptionDefArray SupportedOption {
            get {
                return new OptionDefArray(_Provider, (_Path + (_Resolver + "supportedOption")));
            }
        }
        
        public OptionValueArray Setting {
            get {
                return new OptionValueArray(_Provider, (_Path + (_Resolver + "setting")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Option.OptionManager);
    }
    
    public class OptionManagerArray : PropertyContainer
    {
        internal OptionManagerArray(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        /// <summary>
        /// Instead of reading a Key member, this casts the whole key to
        /// VirtualInfrastructure.ManagedObject. Overload resolution then picks the QK form that
        /// accepts a managed object.
        /// </summary>
        public OptionManager this[global::Vmomi.Option.OptionManager key] {
            get {
                return new OptionManager(_Provider, (_Path + PropertyContainer.QK((VirtualInfrastructure.ManagedObject)key)));
            }
        }
    }
    
    public class OptionType : DynamicData
    {
        internal OptionType(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new OptionType PropertyPath {
            get {
                return new OptionType(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath ValueIsReadonly {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "valueIsReadonly")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Option.OptionType);
    }
    
    public class OptionValue : DynamicData
    {
        internal OptionValue(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new OptionValue PropertyPath {
            get {
                return new OptionValue(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath Key {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "key")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Value {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "value")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Option.OptionValue);
    }
    
    public class OptionValueArray : PropertyContainer
    {
        internal OptionValueArray(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        /// <summary>
        /// A null key throws NullReferenceException when Key is read, before QK runs.
        /// </summary>
        public OptionValue this[global::Vmomi.Option.OptionValue key] {
            get {
                return new OptionValue(_Provider, (_Path + PropertyContainer.QK(key.Key)));
            }
        }
    }
    
    /// <summary>
    /// Extends OptionType, so a path rooted at StringOption.PropertyPath offers valueIsReadonly as
    /// well as defaultValue and validCharacters.
    /// </summary>
    public class StringOption : OptionType
    {
        internal StringOption(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new StringOption PropertyPath {
            get {
                return new StringOption(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath DefaultValue {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "defaultValue")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath ValidCharacters {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "validCharacters")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Option.StringOption);
    }
}
