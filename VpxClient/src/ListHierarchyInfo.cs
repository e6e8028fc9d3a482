/*
 * Holds a display text together with a ListHierarchy value as a mutable pair, defaulting to an
 * empty text and ListHierarchy.All when built with no arguments.
 */
namespace VpxClient
{
   /// <summary>
   /// Pairs a display text with a list hierarchy.
   /// </summary>
   public class ListHierarchyInfo
   {
      private string m_text = string.Empty;
      private ListHierarchy m_listHierarchy = ListHierarchy.All;

      public ListHierarchyInfo()
      {
      }

      /// <summary>
      /// Stores both arguments as given, so a null text replaces the empty default.
      /// </summary>
      public ListHierarchyInfo(string text, ListHierarchy listHierarchy)
      {
         m_text = text;
         m_listHierarchy = listHierarchy;
      }

      public string Text
      {
         get 
         {
            return m_text;
         }
         set 
         {
            m_text = value;
         }
      }
      
      public ListHierarchy ListHierarchy
      {
         get 
         {
            return m_listHierarchy;
         }
         set 
         {
            m_listHierarchy = value;
         }            
      }
   }
}
