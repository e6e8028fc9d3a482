/*
 * Tracks object links while reading and writing XML. When reading, each deserialized target is
 * registered by type and key, each reference is queued with its owner and slot, and
 * ResolveLinkProperties then wires all queued references in one pass after the targets are
 * registered. When writing, every referenced key and every serialized target are recorded, and
 * ValidateWriteReferencedLinks confirms that each reference was written. Both finishing calls
 * clear their collections, so the directory can be reused.
 */
using System;
using System.Reflection;

using VirtualInfrastructure.Utils;

namespace VirtualInfrastructure.Vmdb
{
   /// <summary>Directory to resolve the references of sever side objects that are 
   /// reconstructed from XML document.</summary>
   internal class DataObjectDirectory
   {
      /// <summary>
      /// Identifies a link target by its runtime type and its Key string.
      /// </summary>
      public struct LinkKey {
         public Type Type;
         public String Key;
      }

      /// <summary>
      /// A pending reference: Owner is a DataObject set through the property named by MetaData, or
      /// an ArrayObject set at Index.
      /// </summary>
      public struct LinkProperty
      {
         public Object Owner;
         [Optional]
         public PropertyInfo MetaData;
         [Optional]
         public IntOptional Index;
         public LinkKey TargetLink;
      }

      /// <summary>Mapping from type and key of a linked object to object itself.</summary>
      public LinkKey2DataObject       LinkKeyResolvesTo    = new LinkKey2DataObject();
      /// <summary>List of object properties yet-to-be-resolved.</summary>
      public LinkPropertyArray        UnresolvedLinkProperties = new LinkPropertyArray();
      /// <summary>Set of the serialized link targets.</summary>
      public LinkKeySet               SerializedLinkTargets = new LinkKeySet();
      /// <summary>Set of link targtets that referenced by serializing object.</summary>
      public LinkKeyArray             WriteReferencedLinks = new LinkKeyArray();

      /// <summary>
      /// The key is read by reflection from a property named Key and cast to string, so the runtime
      /// type must expose one.
      /// </summary>
      public void AddResolvedLinkKey(DataObject dao)
      {
         LinkKey lk;
         Type type = dao.GetType();
         lk.Type = type;
         PropertyInfo pi = type.GetProperty("Key");
         lk.Key = (string) pi.GetValue(dao, null);
         LinkKeyResolvesTo[lk] = dao;
      }

      public void AddUnresolvedLinkProperty(Object propOwner, [Optional] PropertyInfo pi, 
                                            IntOptional index, LinkKey link)
      {
         LinkProperty lp;
         lp.MetaData = pi;
         lp.Index = index;
         lp.Owner = propOwner; 
         lp.TargetLink = link;
         UnresolvedLinkProperties.Append(lp);
      }

      public void ResolveLinkProperties()
      {
         DataObject dao;
         foreach(LinkProperty lp in UnresolvedLinkProperties) {
            Diagnostics.Assert(LinkKeyResolvesTo.Contains(lp.TargetLink),
               "Server bug: linked DataObject " 
               + lp.TargetLink.Type.FullName + ":" + lp.TargetLink.Key
               + " not retrieved by deserialization!");
            dao = LinkKeyResolvesTo[lp.TargetLink];
            // Owners of any other type are skipped.
            if(lp.Owner is DataObject) {
               ((DataObject) lp.Owner).SetProperty(lp.MetaData.Name, dao);
            } else if(lp.Owner is ArrayObject) {
               ((ArrayObject) lp.Owner).SetElement((int) lp.Index, dao);
            }
         }
         // Cleared after the pass so that a later read starts empty.
         LinkKeyResolvesTo.Clear();
         UnresolvedLinkProperties.Clear();
      }

      /// <summary>
      /// Stops at the first referenced key missing from the serialized set and describes it in
      /// errDesc. With no references it returns true and an empty description, and both sets are
      /// cleared on every outcome.
      /// </summary>
      public bool ValidateWriteReferencedLinks(out string errDesc)
      {
         errDesc = "";
         bool val = true;
         foreach(LinkKey link in WriteReferencedLinks) {
            val = SerializedLinkTargets.Contains(link);
            if(val == false) {
               errDesc = "TransportImpl.Write: object of type "
                  + link.Type.FullName
                  +  " with key " + link.Key 
                  + " is referenced but not serialized!";
               break;
            }
         }
         SerializedLinkTargets.Clear();
         WriteReferencedLinks.Clear();
         return val;
      }
   }
}
