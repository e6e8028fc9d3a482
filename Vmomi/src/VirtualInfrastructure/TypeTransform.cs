/*
 * Keeps static two-way maps between the C# types, method names and enum values of a generated
 * binding and their vmodl names, and answers lookups on them. Primitive and built-in types are
 * registered during static initialization. LoadTypespace must then run before any lookup of
 * generated types, enums or method names, because it fills the rest of the maps by reflecting over
 * an assembly. CsType, VmodlName(Type) and CsMethodName store what they derive, so the shared maps
 * grow as they are used.
 */
using System;
using VirtualInfrastructure.Utils;
using System.Reflection;

namespace VirtualInfrastructure
{
    class TypeTransform
    {
        #region Cs and Vmodl type maps

        static readonly int VMODL_ARRAY_SUFFIX_LENGTH = "[]".Length;

        static Type2String Cs2VmodlTypes = new Type2String();
        /// <summary>
        /// Built as the inverse of Cs2VmodlTypes and then extended on its own. Array names added
        /// only here have no reverse entry, so VmodlName(Type) derives and caches that entry on
        /// demand.
        /// </summary>
        static String2Type Vmodl2CsTypes;

        /// <summary>
        /// Filled directly by the typename-map setters in LoadTypespace. Each key is the declaring
        /// type's full name, a dot and the C# method name.
        /// </summary>
        static String2String Cs2VmodlMethods = new String2String();

        /// <summary>
        /// Keyed by the boxed enum value itself. The reverse map is keyed by the C# enum's full
        /// name, a dot and the vmodl value, which is the key CsEnumValue rebuilds.
        /// </summary>
        static Object2String Cs2VmodlEnums = new Object2String();
        static String2Object Vmodl2CsEnums = new String2Object();

        static String2MethodName CsMethodNames = new String2MethodName();
        static MethodName2String VmodlMethodNames = new MethodName2String();

        /// <summary>
        /// Static field initializers run in textual order, so this must stay below the map fields
        /// it fills. It triggers the primitive setup before any static method can run.
        /// </summary>
        static bool mPrimitiveTypesInitialized = SetupPrimitiveVmodlTypes();

        static bool SetupPrimitiveVmodlTypes()
        {
            Cs2VmodlTypes[typeof(int)] = "int";
            Cs2VmodlTypes[typeof(long)] = "long";
            Cs2VmodlTypes[typeof(bool)] = "boolean";
            Cs2VmodlTypes[typeof(string)] = "string";
            Cs2VmodlTypes[typeof(float)] = "float";
            Cs2VmodlTypes[typeof(double)] = "double";
            Cs2VmodlTypes[typeof(sbyte)] = "byte";
            Cs2VmodlTypes[typeof(short)] = "short";
            Cs2VmodlTypes[typeof(DateTime)] = "vmodl.DateTime";
            Cs2VmodlTypes[typeof(Type)] = "vmodl.TypeName";
            Cs2VmodlTypes[typeof(object)] = "vmodl.Any";
            Cs2VmodlTypes[typeof(ManagedObject)] = "vmodl.ManagedObject";
            Cs2VmodlTypes[typeof(MethodFault)] = "vmodl.MethodFault";
            Cs2VmodlTypes[typeof(RuntimeFault)] = "vmodl.RuntimeFault";
            Cs2VmodlTypes[typeof(MethodName)] = "vmodl.MethodName";
            Cs2VmodlTypes[typeof(PropertyPath)] = "vmodl.PropertyPath";

            // Inverting here, before the array entries are added, gives every primitive vmodl name
            // a way back to its C# type; the vmodl byte maps to the signed sbyte.
            Vmodl2CsTypes = Cs2VmodlTypes.InverseMap();

            // Primitive arrays
            Vmodl2CsTypes["int[]"] = typeof(IntArray);
            Vmodl2CsTypes["long[]"] = typeof(LongArray);
            Vmodl2CsTypes["boolean[]"] = typeof(BoolArray);
            Vmodl2CsTypes["string[]"] = typeof(StringArray);
            Vmodl2CsTypes["float[]"] = typeof(FloatArray);
            Vmodl2CsTypes["double[]"] = typeof(DoubleArray);
            Vmodl2CsTypes["byte[]"] = typeof(SbyteArray);
            Vmodl2CsTypes["short[]"] = typeof(ShortArray);
            Vmodl2CsTypes["vmodl.DateTime[]"] = typeof(DateTimeArray);
            Vmodl2CsTypes["vmodl.TypeName[]"] = typeof(TypeArray);
            Vmodl2CsTypes["vmodl.Any[]"] = typeof(ObjectArray);
            Vmodl2CsTypes["vmodl.ManagedObject[]"] = typeof(ManagedObjectArray);
            Vmodl2CsTypes["vmodl.MethodFault[]"] = typeof(MethodFaultArray);
            Vmodl2CsTypes["vmodl.RuntimeFault[]"] = typeof(RuntimeFaultArray);
            Vmodl2CsTypes["vmodl.MethodName[]"] = typeof(MethodNameArray);
            Vmodl2CsTypes["vmodl.PropertyPath[]"] = typeof(PropertyPathArray);
            return true;
        }

        #endregion

        #region Init

        const BindingFlags MAP_SETTER_BINDING = BindingFlags.Public | BindingFlags.Static;
        const BindingFlags METHODNAMES_BINDING = BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly;
        const BindingFlags ACCESSOR_BINDING = BindingFlags.Public | BindingFlags.Instance;
        
        const string VMODL_ARRAY_SUFFIX = "[]";
        const string CS_ARRAY_SUFFIX = "Array";

        public static void LoadTypespace(Assembly assembly, string typenameMapsNamespace, string metaTypesNamespace)
        {
            String2StringArray Vmodl2CsEnumsTemp = new String2StringArray();
            String2String Cs2VmodlTypesTemp = new String2String();

            /// This is tricky: we need to enumerate all the type maps and find out the name of the setter functions (plural) not their signatures.
            Type[] typenameMaps = TypeOps.TypesInNamespace(typenameMapsNamespace, assembly);
            foreach (Type typenameMap in typenameMaps)
            {
                // Every public static method of each map type is invoked with the same three maps,
                // so each must take (String2String, String2String, String2StringArray) in that
                // order or Invoke throws. Through them the setters add C#-to-vmodl type names, add
                // method names straight into Cs2VmodlMethods, and add per-enum vmodl value lists.
                MethodInfo[] setters = typenameMap.GetMethods(MAP_SETTER_BINDING);
                foreach (MethodInfo setter in setters)
                {
                    object[] parameter = new object[3] { Cs2VmodlTypesTemp, Cs2VmodlMethods, Vmodl2CsEnumsTemp };
                    setter.Invoke(null, parameter);
                }
            }

            foreach (string csTypeName in Cs2VmodlTypesTemp.Keys)
            {
                // Without an assembly-qualified name, Type.GetType searches only the executing
                // assembly and mscorlib, and it returns null when the name is not found.
                Type csType = Type.GetType(csTypeName);
                string vmodlName = Cs2VmodlTypesTemp[csTypeName];

                // Both directions are written, so an entry from the loaded maps overrides a
                // primitive mapping for the same key.
                Cs2VmodlTypes[csType] = vmodlName;
                Vmodl2CsTypes[vmodlName] = csType;
            }

            foreach (string enumTypeName in Vmodl2CsEnumsTemp.Keys)
            {
                Type enumType = Type.GetType(enumTypeName);
                string[] vmodlEnumVals = Vmodl2CsEnumsTemp[enumTypeName];
                // Enum.GetValues orders values by their underlying value, and the vmodl names are
                // paired with them by position. Each list must follow that order and be at least
                // as long. For values 0, 1, 2 with names off, on, idle, value 1 maps to on.
                System.Array csEnumVals = Enum.GetValues(enumType);
                string fullEnumTypeName = enumType.FullName + ".";
                for (int ix = 0; ix < csEnumVals.Length; ++ix)
                {
                    Cs2VmodlEnums[csEnumVals.GetValue(ix)] = vmodlEnumVals[ix];
                    Vmodl2CsEnums[fullEnumTypeName + vmodlEnumVals[ix]] = csEnumVals.GetValue(ix);
                }
            }

            // Must come last, because it calls VmodlName(Type), which needs the managed types
            // registered above.
            SetupMetaTypeConstantsLookup(metaTypesNamespace, assembly);
        }

        static void SetupMetaTypeConstantsLookup(string metaTypesNamespace, Assembly assembly)
        {
            Type[] metaTypeDefs = TypeOps.TypesInNamespace(metaTypesNamespace, assembly);
            foreach (Type metaTypeDef in metaTypeDefs)
            {
                // The managed type's name is the meta type's full name with the meta namespace and
                // its dot removed. Meta types that have no such managed type are skipped.
                string managedTypeName = metaTypeDef.FullName.Replace(metaTypesNamespace + ".", "");
                Type managedType = Type.GetType(managedTypeName);
                if (managedType != null)
                {
                    string vmodlManagedTypeName = VmodlName(managedType) + ".";
                    FieldInfo[] metaMethods = metaTypeDef.GetFields(METHODNAMES_BINDING);
                    foreach (FieldInfo metaMethod in metaMethods)
                    {
                        // Every public static field declared on the meta type must hold a
                        // MethodName, since any other value becomes null and fails at .Value. A
                        // Value of destroy on a type whose vmodl name is ns.Thing gets FullName
                        // ns.Thing.destroy, and that same instance is registered in both maps.
                        MethodName csMethodName = metaMethod.GetValue(null) as MethodName;
                        string vmodlQualifiedName = vmodlManagedTypeName + csMethodName.Value;
                        csMethodName.FullName = vmodlQualifiedName;

                        CsMethodNames[vmodlQualifiedName] = csMethodName;
                        VmodlMethodNames[csMethodName] = vmodlQualifiedName;
                    }
                }
            }
        }

        #endregion

        #region Basic transforms

        public static Type CsType(string vmodlTypeName)
        {
            // Lookup order matters: the direct map first, then the fixed override for
            // ManagedObjectReference[], then a derived name for any other unknown name ending in
            // [].
            Type T = Vmodl2CsTypes[vmodlTypeName];
            if (vmodlTypeName == "ManagedObjectReference[]")
            {
                T = typeof(ManagedObjectArray);
            }
            if (T == null && vmodlTypeName.EndsWith(VMODL_ARRAY_SUFFIX))
            {
                // The element name is the text before the first '[', and each [] in the rest
                // becomes Array. With foo mapped to N.Foo, foo[][] resolves to N.FooArrayArray,
                // which is then cached under foo[][].
                string vmodlElementType = StringOps.FirstWord(vmodlTypeName, '[');
                Type csElementType = Vmodl2CsTypes[vmodlElementType];
                string csTypeNameTail = vmodlTypeName.Substring(vmodlElementType.Length).Replace(VMODL_ARRAY_SUFFIX, CS_ARRAY_SUFFIX);
                string csTypeName = csElementType.FullName + csTypeNameTail;
                T = Type.GetType(csTypeName);
                Vmodl2CsTypes[vmodlTypeName] = T;
            }
            Diagnostics.Assert(T != null, "Asked to translate an unknown vmomi type: " + vmodlTypeName);
            return T;
        }

        public static string VmodlName(Type type)
        {
            // Array types with no entry are walked through their Item indexer one level per step,
            // prepending [] each time. An ArrayObject whose Item is an ArrayObject of int reaches
            // int after two steps and yields int[][], which is cached for later calls.
            string vmodlName = Cs2VmodlTypes[type];
            if (vmodlName == null)
            {
                Type eltType = type;
                string dims = "";

                while (vmodlName == null && typeof(ArrayObject).IsAssignableFrom(eltType))
                {
                    dims = VMODL_ARRAY_SUFFIX + dims;
                    eltType = eltType.GetProperty("Item").PropertyType;
                    vmodlName = Cs2VmodlTypes[eltType];
                }
                Diagnostics.Assert(vmodlName != null, "Type " + type.FullName + " not recognized");
            
                vmodlName = vmodlName + dims;
                Cs2VmodlTypes[type] = vmodlName;
            }
            return vmodlName;
        }

        /// <summary>
        /// An unknown vmodl name is traced, wrapped in a new MethodName and registered both ways.
        /// Later calls then return that same instance, and VmodlName(MethodName) can map it back.
        /// </summary>
        public static MethodName CsMethodName(string vmodlMethodName)
        {
            MethodName result = CsMethodNames[vmodlMethodName];
            if (result == null)
            {
                Log.Trace("Received unknown method name: " + vmodlMethodName, "Vmodl");
                result = new MethodName(vmodlMethodName);
                CsMethodNames[vmodlMethodName] = result;
                VmodlMethodNames[result] = vmodlMethodName;
                
            }
            return result;
        }

        public static string VmodlName(MethodName csMethodName)
        {
            return VmodlMethodNames[csMethodName];
        }

        #endregion

        #region Names: couple transforms

        public static string VmodlName(PropertyInfo pi)
        {
            // Fault properties whose name matches a System.Exception property, such as Message,
            // get null. Other properties take their name from their single FilteredAs attribute,
            // or get null when it is missing.
            if (pi.ReflectedType.IsSubclassOf(typeof(FaultObject)) && typeof(Exception).GetProperty(pi.Name) != null)
            {
                return null;
            }
            object[] attrs = pi.GetCustomAttributes(typeof(FilteredAs), false);
            Diagnostics.Assert(attrs.Length == 1, "Emitter is assumed to define FilteredAs attribute on all DataObject properties: offending property = " + pi.DeclaringType.FullName + "." + pi.Name);
            if (attrs.Length == 0)
            {
                return null;
            }
            else
            {
                return (attrs[0] as FilteredAs).Name;
            }
        }

        public static string VmodlName(MethodInfo mi)
        {
            // The explicit map from LoadTypespace wins. After that, PropertyAccessor methods keep
            // their C# name, and every other method's name goes through StringOps.UncapFirstChar.
            string result = Cs2VmodlMethods[mi.DeclaringType.FullName + "." + mi.Name];
            if (result != null)
            {
                return result;
            }
            object[] attrs = mi.GetCustomAttributes(typeof(PropertyAccessor), false);
            if (attrs.Length > 0)
            {
                return mi.Name;
            }
            else
            {
                return StringOps.UncapFirstChar(mi.Name);
            }
        }

        public static string QualifiedVmodlName(MethodInfo mi)
        {
            return VmodlName(mi.DeclaringType) + "." + VmodlName(mi);
        }

        /// <summary>
        /// Unlike VmodlPropertyName(MethodInfo), this does not require the accessor to be
        /// parameterless.
        /// </summary>
        public static string OutputName(MethodInfo mi)
        {
            object[] attrs = mi.GetCustomAttributes(typeof(PropertyAccessor), false);
            if (attrs.Length > 0)
            {
                return (attrs[0] as PropertyAccessor).Name;
            }
            else
            {
                return VMODL_OPERATION_RESULT_NAME;
            }
        }

        #endregion

        #region Enums

        public static object CsEnumValue(Type type, string enumVal)
        {
            return Vmodl2CsEnums[type.FullName + "." + enumVal];
        }

        public static string VmodlEnumValue(object enumVal)
        {
            return Cs2VmodlEnums[enumVal];
        }

        #endregion

        #region Properties

        const string VMODL_OPERATION_RESULT_NAME = "result";

        /// <summary>
        /// Only parameterless accessors yield a name, so accessor methods that take arguments never
        /// match in CsPropertyGetter.
        /// </summary>
        private static string VmodlPropertyName(MethodInfo mi)
        {
            object[] attrs = mi.GetCustomAttributes(typeof(PropertyAccessor), false);
            if (attrs.Length > 0 && mi.GetParameters().Length == 0)
            {
                return (attrs[0] as PropertyAccessor).Name;
            }
            else
            {
                return null;
            }
        }

        private static string VmodlPropertyName(PropertyInfo pi)
        {
            object[] attrs = pi.GetCustomAttributes(typeof(FilteredAs), false);
            Diagnostics.Assert(attrs.Length == 1, "Emitter is assumed to define FilteredAs attribute on all DataObject properties");
            if (attrs.Length == 0)
            {
                return null;
            }
            return (attrs[0] as FilteredAs).Name;
        }

        /// <summary>
        /// Scans public instance methods, inherited ones included, in the order GetMethods returns
        /// them. The first parameterless accessor with this vmodl name and no Async attribute wins,
        /// and null means none matched.
        /// </summary>
        public static MethodInfo CsPropertyGetter(string propVmodlName, Type managedType)
        {
            foreach (MethodInfo mi in managedType.GetMethods(ACCESSOR_BINDING))
            {
                if (VmodlPropertyName(mi) == propVmodlName && mi.GetCustomAttributes(typeof(Async), false).Length == 0)
                {
                    return mi;
                }
            }
            return null;
        }

        public static PropertyInfo CsProperty(string propVmodlName, Type daoType)
        {
            // Three tries in order: the name passed through StringOps.CapFirstChar, then that name
            // with a trailing underscore, then every public instance property. Each hit must have
            // a FilteredAs name equal to propVmodlName, so a property with the right C# name but
            // another vmodl name is passed over.
            string csName = StringOps.CapFirstChar(propVmodlName);
            PropertyInfo result = daoType.GetProperty(csName);
            if (result != null && VmodlPropertyName(result) == propVmodlName)
            {
                return result;
            }
            csName = csName + "_";
            result = daoType.GetProperty(csName);
            if (result != null && VmodlPropertyName(result) == propVmodlName)
            {
                return result;
            }
            foreach (PropertyInfo pi in daoType.GetProperties(ACCESSOR_BINDING))
            {
                if (VmodlPropertyName(pi) == propVmodlName)
                {
                    return pi;
                }
            }
            return null;
        }

        public static Type CsPropertyType(string propVmodlName, Type propProviderType)
        {
            // Only the text before the first '[' is looked up, and one indexer level is applied.
            // So disks[0] gives the element type of the disks property's array type.
            int openArray = propVmodlName.IndexOf('[');
            if (openArray != -1)
            {
                string baseNestingProp = propVmodlName.Substring(0, openArray);
                Type baseNestingType = CsPropertyType(baseNestingProp, propProviderType);
                return ArrayObject.IndexerIn(baseNestingType).PropertyType;
            }

            // IsSubclassOf is false for the class itself, so a provider of exactly ManagedObject,
            // DataObject or FaultObject falls through and gives null. Unknown names and other
            // provider types also give null.
            if (propProviderType.IsSubclassOf(typeof(ManagedObject)))
            {
                MethodInfo getter = CsPropertyGetter(propVmodlName, propProviderType);
                if (getter != null)
                {
                    return getter.ReturnType;
                }
                return null;
            }
            if (propProviderType.IsSubclassOf(typeof(DataObject)) || propProviderType.IsSubclassOf(typeof(FaultObject)))
            {
                PropertyInfo pi = CsProperty(propVmodlName, propProviderType);
                if (pi != null)
                {
                    return pi.PropertyType;
                }
                return null;
            }
            return null;
        }

        #endregion
    }
}
