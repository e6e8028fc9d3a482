namespace VirtualInfrastructure.Utils {
   using System;
   using System.Reflection;


   /// <summary>
   /// Property handling for DataObjects.
   /// </summary>
   public class PropertyOps {
      /// <summary>
      /// Factored search of a type's properties.
      /// Bracket suffixes are supported.
      /// </summary>
      /// <param name="daoType">
      /// The code to search.  Must be subtype of DataObject.
      ///  Must not be ManagedObject because those methods
      /// do tranport by indirection through their Vim-server-side
      /// counterparts... you can never figure out what ManagedObject from
      /// a property value.
      /// </param>
      /// <param name="propName">
      /// The property name used in coding in the server-provided
      /// vmodl.  Bracket qualifiers are supported.
      /// </param>

      public static PropertyInfo
      PropertyByServerGivenName(Type daoType,
                                string propName) {
         // Resolves a dotted path one segment at a time, and each segment's type is used to look
         // up the next one. Dots inside quotes do not split the path.
         Diagnostics.Assert(daoType.IsSubclassOf(typeof(DataObject)) ||
                     daoType.IsSubclassOf(typeof(FaultObject)), daoType.Name +
                     " is not a DataObject or FaultObject type");


         String[] candidatePropNames = StringOps.Split(propName, ".",
                         StringOps.SearchOptions.SkipQuotedSegments);

         Type candidateType = daoType;
         PropertyInfo candidateProp = null;

         foreach (string candidatePropName in candidatePropNames) {
            candidateProp = ImmediatePropertyByServerGivenName(candidateType,
                                                            candidatePropName);
            candidateType = candidateProp.PropertyType;
         }

         return candidateProp;
      }

      /// <summary>
      /// Go to the core of the property name, as returned by property iteration methods
      /// like the path down in the vmdb schema that you would walk to find the type
      /// corresponding to the property name... and return the CLS type described in vmodl by that name.
      /// </summary>
      /// <param name="pp">
      /// The fully qualified vmodl property name.  This function peels all but the last
      /// component off the path, following vmodl linking rules established for vmomi.
      /// </param>
      /// <returns>
      /// The CLS type for pp.Path
      /// </returns>
      public static Type PropertyTypeByServerGivenName(
                        PropertyPath pp) {

         // A path whose nested property is itself is taken as its last segment.
         while (pp.NestedProperty != pp) {
            pp = pp.NestedProperty;
         }

         return TypeTransform.CsPropertyType(pp.Value, pp.Provider);
      }


      /// <summary>
      /// A convenient utility for when you don't care if you don't
      /// get onto the data in one shot... this is very useful for
      /// UnitTesting without having to set a bunch of temps or do all
      /// the iteration you would do to walk down to the data you wanted
      /// </summary>
      /// <param name="dao">
      /// The DataObject to reduce usage of down to its datum of interest
      /// </param>
      /// <param name="propName">
      /// The server-accepted property name (may be essentially a pathname).
      /// </param>
      /// <returns>
      /// the datum of interest when you're running in a test-only context ...
      /// otherwise see ValuesByServerGivenPropertyName.
      /// </returns>
      public static object ValueByServerGivenPropertyName(DataObject dao,
                                    string propName) {
         // Throws if the path is empty, because the last element is indexed.
         object[] temps = ValuesByServerGivenPropertyName(dao, propName);
         return temps[temps.Length - 1];
      }


      /// <summary>
      /// used by things like property collector ApplyChange code.  does not complain if you
      /// try to set a readonly property.
      /// </summary>
      /// <param name="dao"></param>
      /// <param name="propName">
      /// can contain path names.
      /// </param>
      /// <param name="val">
      /// The value to be written into the target property.  If the target property is inside
      /// an OptionalValue, val need not be an OptionalValue, it can be the underlying type,
      /// </param>
      public static void SetValueByServerGivenPropertyName(DataObject dao,
                                       string propName,
                                       object val) {
         PropertyOps.SetValueByServerGivenPropertyName(dao, propName, val, false);
      }

      internal static void SetValueByServerGivenPropertyName(object propOwner,
                                       string propName,
                                       object val,
                                       bool ignoreReadonliness) {

         string[] parts;

         parts = StringOps.Split(propName, ".",
                         StringOps.SearchOptions.SkipQuotedSegments);

         Type type = propOwner.GetType();
         PropertyInfo product = null;

         object obj = propOwner;
         for (int i = 0; i < parts.Length - 1; i++) {
               product = PropertyByServerGivenName(type, parts[i]);
               obj = obj == null ? null : product.GetValue(obj, null);
               type = product.PropertyType;
         }

         // Any intermediate segment that is null, or that is not a data or fault object, makes the
         // set silently do nothing.
         if (!(obj is DataObject) && !(obj is FaultObject)) {
            // if we get here, then it means something above us
            // is a null reference, so we just ignore it.
            return;
         }

         product = PropertyByServerGivenName(type, parts[parts.Length - 1]);

         // A bare value whose type exactly matches the type the optional holds is wrapped, so the
         // caller can pass either form.
         if(product.PropertyType.IsSubclassOf(typeof(OptionalValue))){
             if(val != null && val.GetType() == OptionalValue.EncasedTypeFor(product.PropertyType)){
                 // Wrap non-optional value in OptionalValue object Vmomi style
                 OptionalValue otv;
                 otv = OptionalValue.NewInstance(product.PropertyType);
                 otv.Value = (ValueType) val;
                 val = otv;
             }
         }

         if (ignoreReadonliness) {
            if (obj is DataObject) {
               ((DataObject) obj).SetProperty(product.Name, val);
            } else if (obj is FaultObject) {
               ((FaultObject) obj).SetProperty(product.Name, val);
            }
         } else {
            product.SetValue(obj, val, null);
         }
      }

      /// <summary>
      /// A utility method primarily for developers to walk
      /// down a property path.
      /// </summary>
      /// <param name="dao">
      /// The datastructure to walk.  Must be a DataObject.
      /// </param>
      /// <param name="propName">
      /// The vmodl-supplied name for the properties to iterate over
      /// </param>
      /// <returns>
      /// each data object along the walk.
      /// </returns>
      public static object[] ValuesByServerGivenPropertyName(DataObject dao,
                                    string propName) {
         // Splits on every dot, unlike the set path, so a quoted segment that contains a dot is
         // cut apart here.
         string[] parts = propName.Split('.');

         Type type = dao.GetType();
         PropertyInfo product = null;

         object obj = dao;
         object[] protoProduct = new object[parts.Length];

         for (int i = 0; i < parts.Length; i++) {
               product = PropertyByServerGivenName(type, parts[i]);
               obj = product.GetValue(obj, null);
               type = product.PropertyType;
               protoProduct[i] = obj;
         }

         return protoProduct;
      }

      /// <summary>
      /// This is the core method for implementing new properties.
      /// </summary>
      /// <param name="daoType">
      /// The code to search.  Must not be ManagedObject because those methods
      /// do tranport by indirection through their Vim-server-side
      /// counterparts... from a method on a ManagedObject you can never
      /// figure out if you found the corresponding property method too.
      /// </param>
      /// <param name="propName">
      /// The property name used in coding in the server-provided
      /// vmodl. 
      /// </param>
      private static
      PropertyInfo ImmediatePropertyByServerGivenName(Type daoType,
                                                        string propName) {
         // keep the standard 'x[y]'->x notation intact
         int bracketStart = propName.IndexOf('[');
         // "x[y]" resolves to the indexer of the ArrayObject type of x. The index text itself is
         // ignored.
         if (bracketStart != -1) {
            propName = propName.Substring(0, bracketStart);
         }

         PropertyInfo product = TypeTransform.CsProperty(propName, daoType);

         Diagnostics.Assert(product != null,
                            "server provided property name "
                          + propName + " is not valid for the type "
                          + daoType.FullName);


         if (bracketStart != -1) {
            Type elementType = product.PropertyType;
            Diagnostics.Assert(elementType.IsSubclassOf(typeof(ArrayObject)),
                          propName + " indexes a non-ArrayObject");

            product = ArrayObject.IndexerIn(elementType);
         }

         return product;
      }
   }
}
