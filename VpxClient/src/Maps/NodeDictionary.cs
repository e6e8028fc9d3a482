/*
 * Typed wrapper over DictionaryBase that maps string keys to GraphNode values. Add throws on a
 * duplicate key, while the indexer setter replaces the entry. The getter returns null for a
 * missing key.
 */
using System.Collections;
namespace VpxClient.Maps
{
   public class NodeDictionary : DictionaryBase {
      public GraphNode this[string key] {
         get {
            return((GraphNode)Dictionary[key]);
         }
         set {
            Dictionary[key] = value;
         }
      }
      public ICollection Keys {
        get {
           return(Dictionary.Keys);
         }
      }
      public ICollection Values {
        get {
           return(Dictionary.Values);
        }
      }
      public void Add(string key, GraphNode value) {
         Dictionary.Add(key,value);
      }
      public bool Contains(string key) {
         return(Dictionary.Contains(key));
      }
      public void Remove(string key) {
         Dictionary.Remove(key);
      }
   }
}
