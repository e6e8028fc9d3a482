/*
 * Creates XML attributes from one shared XmlDocument.
 */
namespace VirtualInfrastructure.Utils {
   using System;           // Single
   using System.Xml;           // XmlAttribute
   using System.Text.RegularExpressions;   // Regex

   /// <summary>
   /// XML representation utilities.  
   /// </summary>
   public class XmlOps {
      /// <summary>
      /// Every attribute made here belongs to this one document, which all callers share.
      /// </summary>
      static XmlDocument XmlDoc = new XmlDocument();
        
      public static XmlAttribute NewAttribute(string name) {
         return XmlDoc.CreateAttribute(name);
      }
   }
}
